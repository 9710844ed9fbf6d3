/*
 * Builds a landscape A4 section report whose body is a subreport inside a group header that
 * repeats on each page, and whose report header prints the active filter choices, the logo, the
 * currency and the client. A BerichtDecorator is the shared state: it holds the context, the
 * filter criteria and the current record, and many members read it. ErzeugeDecorator and then
 * Initialisiere must therefore run before any of those members. Criteria reach the decorator in
 * one of two ways: ZeigeAnMitFilter adds default dates, fills a filter dialog's combo boxes and
 * shows the dialog, while SetzeDatenquelle(Filterkriterien) also turns a chosen employee into the
 * data source. BerichtEreignis_ReportStart turns the stored criteria into header texts, and
 * BerichtEreignis_FetchData hands record fetching to the decorator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using GrapeCity.ActiveReports;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// The main report itself has no detail content. Its group header carries a subreport, and the
    /// report header prints the chosen filters, the logo and the currency.
    /// </summary>
    public class B0016_Tätigkeitsübersicht : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// The constructor points this at the instance itself. ReportStart reads the period,
        /// currency, billing status and client rows through this field's Decorator, and the
        /// remaining rows through mDecorator directly.
        /// </summary>
        public B0016_Tätigkeitsübersicht mReport = null;

        #region Datenfelder

        /// <summary>
        /// Stays null until ErzeugeDecorator runs. Initialisiere is the only member that checks for
        /// this. The properties and methods that read the context or criteria dereference the field
        /// directly and throw NullReferenceException if they are called earlier.
        /// </summary>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Evaluated on each read, so every access asks BcMandanteinstellung for the client count
        /// again.
        /// </summary>
        public bool MandantbezeichnungEinblenden
        {
            get
            {
                // The client name is worth showing only when more than one client is configured.
                return BcMandanteinstellung.LiefereAnzahl(mDecorator.Kontext) > 1;
            }
        }

        /// <summary>
        /// Designer-created sections and controls. InitializeComponent adds the sections in the
        /// order report header, page header, group header, detail, group footer, page footer and
        /// report footer. Detail, page header, group footer and report footer all have height 0, so
        /// printed content comes only from the report header, the group header and the page footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        /// <summary>
        /// Holds the logo, the title, a rule and one label/text box pair per filter. ReportStart
        /// finds these text boxes by their Name strings, so renaming a control in the designer
        /// changes which control it addresses.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        /// <summary>
        /// ReportStart fills this label with the footer text built from the context.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        /// <summary>
        /// Prints the page number and page count through its format string.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterZeitraum;
        /// <summary>
        /// Repeats on every page and carries the subreport control, which is the only control in
        /// this section.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppierungKopfUnterbericht;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppierungFussUnterbericht;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterVerrechnungsstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterVerrechnungsstatus;
        /// <summary>
        /// InitializeComponent leaves the Report property of this control null.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterOrganisationseinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterOrganisationseinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterMitarbeiter;
        /// <summary>
        /// ReportStart always writes a text into this client text box, whether or not a client
        /// criterion is set.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandantbezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandantbezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterMitarbeiterStatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterMitarbeiterStatus;

        #endregion

        /// <summary>
        /// Builds the layout first, so the controls and sections already exist when mReport is set.
        /// </summary>
        public B0016_Tätigkeitsübersicht()
        {
            InitializeComponent();
            mReport = this;
        }

        #region IBericht Member

        /// <summary>
        /// The small and large icons used when the report is listed both come from the project
        /// resources.
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_32; }
        }

        public bool ExcelExportIstMöglich
        {
            // Excel export is not offered, and ExportiereInExcel throws if it is called anyway.
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns null until ErzeugeDecorator has run.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        /// <summary>
        /// Each call replaces the previous decorator, together with any criteria and current record
        /// stored in it. Initialisiere then binds the new decorator to this report.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return mDecorator;
        }

        public void Initialisiere()
        {
            // ErzeugeDecorator must run first, because every later step reads the decorator's
            // context and criteria.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            // Hands this report to the decorator. Later calls to SetzeControlText and SetzeBild
            // pass only section and control names.
            mDecorator.Initialisiere(this);
        }

        /// <see cref="Common.Interfaces.IBericht.Decorator">
        /// Der Berichtsdecorator hat alle Eigenschaften einmalig an die Berichtsobjekthierarchie vererbt.
        /// In dieser Implementierung werden der Berichtshierarchie somit keine anderen Informationen mehr
        /// übergeben.
        /// </see>
        public void ReInitialisiere()
        {
            // Unlike Initialisiere, this has no null check and throws NullReferenceException if no
            // decorator was created.
            mDecorator.Reinitialisiere();
        }


        /// <summary>
        /// Accepts every criteria set, including null, because the argument is never read.
        /// </summary>
        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }


        /// <summary>
        /// Grants access for any criteria. The only rights check in this class is
        /// HatBenutzerGenügendRechte.
        /// </summary>
        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Exposes DataSource typed as IList.
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                // Yields null when DataSource is not an IList, for example after a single non-list
                // element was set through SetzeDatenquelle<T>(T).
                return this.DataSource as IList;
            }
            set
            {
                this.DataSource = value;
            }
        }


        /// <summary>
        /// Stores the element itself as DataSource, without wrapping it in a list.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }


        /// <summary>
        /// Stores the list as DataSource. DatenQuelle returns it only if the object also implements
        /// the non-generic IList, as List&lt;T&gt; does.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }


        /// <see cref="Common.Interfaces.IBericht.SetzeDatenquelle_Filter">
        ///
        /// Falls ein Mitarbeiter im Filterkriterium spezifiziert wurde, wird dieser als
        /// Datenquelle (Liste!) bereitgestellt.
        /// </see>
        public void SetzeDatenquelle(Common.Filterkriterien pFilterkriterien)
        {
            // The criteria are stored before any lookup so that ReportStart can read them to fill
            // the header.
            mDecorator.Filterkriterien = pFilterkriterien;

            // Datenquelle für diesen Bericht ist eine Liste von 'TEmployee'
            // Es soll genau ein Datensatz aufgelistet werden (der eventuell spezifizierte eine).
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterBasis))
            {
                // Without an employee criterion this block is skipped, and DataSource keeps
                // whatever was set before.
                List<TEmployee> mitarbeiter = new List<TEmployee>();
                // Only the one chosen employee is looked up, so the source list always holds
                // exactly one entry.
                TEmployee m = BcMitarbeiter.Liefere(mDecorator.Kontext, pFilterkriterien[FilterkriteriumArt.MitarbeiterBasis].Zahl);
                // A null lookup result is added too, which gives a list with one null entry.
                mitarbeiter.Add(m);
                // DataSource becomes the one-entry List<TEmployee>, so DatenQuelle returns it as
                // an IList.
                this.SetzeDatenquelle(mitarbeiter);
            }
        }


        /// <see cref="Common.Interfaces.IBericht.IstAufrufbarFürObjekt">
        /// In abgeleiteten Klassen sollte die Implementierung überschrieben werden.
        /// </see>
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Can be opened for an employee or a department object; any other type is rejected.
            return typeof(TEmployee).Equals(pObjektTyp) || typeof(TDepartment).Equals(pObjektTyp);
        }


        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }


        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }


        /// <see cref="Common.Interfaces.IBericht.IstHauptbericht">
        /// Ein Bericht kann als Hauptbericht im Berichtctrl aufgerufen werden.
        ///
        /// Es werden die Filterkriterien dieses Hauptberichtes für den Unterbericht
        /// angelegt. Falls der Bericht aber über einen anderen Weg aufgerufen werden
        /// soll, müssen diese Filterkriterien bereits vorher berechnet worden sein.
        /// </see>
        // Dieser Bericht kann als (Haupt)-Bericht über das entsprechende Kontextmenü
        // aufgerufen werden
        public bool IstHauptbericht
        {
            get { return true; }
        }


        /// <summary>
        /// Matches the element type of the list that SetzeDatenquelle builds.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(TEmployee); }
        }

        /// <summary>
        /// No separate base type exists, so this returns the same type as DatenquelleTyp.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Starts from a new, empty criteria set, so the dialog opens with only the defaults from
        /// ErgänzeFilterkriterienVorgaben.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }


        /// <summary>
        /// Derived reports can override this to change the default period or add further defaults
        /// before the dialog opens.
        /// </summary>
        protected virtual void ErgänzeFilterkriterienVorgaben(ref Filterkriterien pFilterkriterien)
        {
            // A null set is left untouched; the public overload always passes a new, empty set.
            if (pFilterkriterien != null)
            {
                // Es kommen die Filterkriterien in den Filterdialog, die
                // im FilterControl den entsprechenden IDs zugeordnet sind.

                pFilterkriterien.FügeHinzu(FilterkriteriumArt.StundenzettelVom,
                    new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));

                // Together with the entry above, the default period runs from the first day of the
                // current year to today. Both values are read from the local clock when the dialog
                // is opened.
                pFilterkriterien.FügeHinzu(FilterkriteriumArt.StundenzettelBis,
                    new Filterkriterium(DateTime.Today));
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Defaults go in before the criteria are handed to the decorator and the filter logic,
            // so the dialog opens with them already filled in. Entries the caller passed keep
            // whatever FügeHinzu does with duplicate keys.
            ErgänzeFilterkriterienVorgaben(ref pFilterkriterien);
            // The defaults method takes the set by ref, so an override may swap in another object.
            // The decorator stores whichever object the reference holds after that call.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The casts below assume this dialog exposes FilterControlComboBox controls for
            // grouping, totals, sort and client. A control of another type would throw
            // InvalidCastException.
            using (FilterDialogBasis fdialog = new FilterDialogOrganisationseinheitMitarbeiterVonBisVerrechnungsstatusGruppierung())
            {
                fdialog.Bericht = this;
                fdialog.Vorschaufenster = pVorschaufenster;

                // The filter logic works on the same criteria object the decorator holds, so
                // choices made in the dialog are the ones the report header later reads.
                IFilterControlsLogik logik = new FilterControlsStandardLogik(mDecorator.Kontext, fdialog.FilterControls, mDecorator.Filterkriterien);
                // The logic is attached before the hidden criterion is added through it, so the
                // criterion lands in the same set that the decorator holds.
                fdialog.FilterControlsLogik = logik;
                // Hidden criteria are not shown in the dialog but still travel with the filter
                // set.
                logik.FügeVerstecktesFilterkriteriumHinzu(FilterkriteriumArt.NurBerechtigteRessource, new Filterkriterium(7));

                // The order of these lists is the order the options appear in the grouping, totals
                // and sort boxes.
                List<BerichtGruppierung> gruppierungDatenquelle = new List<BerichtGruppierung>();
                gruppierungDatenquelle.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.OrganisationseinheitMitarbeiter));
                gruppierungDatenquelle.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.NachTagTätigkeit));
                gruppierungDatenquelle.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.NachDatumTätigkeit));
                gruppierungDatenquelle.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.NachWocheTätigkeit));
                gruppierungDatenquelle.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.Projekband));
                gruppierungDatenquelle.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.Mitarbeiter));
                gruppierungDatenquelle.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.Tätigkeit));
                ((FilterControlComboBox)fdialog[FilterkriteriumArt.GruppierungAusgabe])._Datenquelle = gruppierungDatenquelle;

                // Two totals options: time span and amount.
                List<BerichtSummierung> summierungDatenquelle = new List<BerichtSummierung>(new BerichtSummierung[]
                                {
                                    new BerichtSummierung(BerichtSummierung.Konstanten.Zeitbereich),
                                    new BerichtSummierung(BerichtSummierung.Konstanten.Betrag),
                                });
                ((FilterControlComboBox)fdialog[FilterkriteriumArt.SummierungAusgabe])._Datenquelle = summierungDatenquelle;

                // Five sort options, listed in the order the sort box shows them.
                List<BerichtSortierung> sortierungDatenquelle = new List<BerichtSortierung>(new BerichtSortierung[]
                                {
                                    new BerichtSortierung(BerichtSortierung.Konstanten.VonUnten),
                                    new BerichtSortierung(BerichtSortierung.Konstanten.VonOben),
                                    new BerichtSortierung(BerichtSortierung.Konstanten.AbsteigendNachZeit),
                                    new BerichtSortierung(BerichtSortierung.Konstanten.AufsteigendNachZeit),
                                    new BerichtSortierung(BerichtSortierung.Konstanten.AlphanumerischNachBetrag),

                                });
                ((FilterControlComboBox)fdialog[FilterkriteriumArt.SortierungAusgabe])._Datenquelle = sortierungDatenquelle;

                FilterControlComboBox comboBoxMandant = (FilterControlComboBox)fdialog[FilterkriteriumArt.Mandant];
                // Reads the client list from the server layer before it is sorted below.
                List<MandantEinstellung> mandanten = BcMandanteinstellung.Liefere(mDecorator.Kontext);
                // Sorted by name so the dialog lists clients alphabetically no matter what order
                // the lookup returns.
                mandanten = mandanten.OrderBy(x => x.Bezeichnung).ToList();
                bool mehrereMandanten = mandanten.Count > 1;
                // The "all" entry is inserted only after the sort and after the count is taken, so
                // it always stays first in the list and never makes a single client look like
                // several.
                mandanten.Insert(0, new MandantEinstellung() { GuidID = Konstanten.AlleUniqueidentifier, Bezeichnung = Strings.ComboBoxAlle });
                comboBoxMandant._Datenquelle = mandanten;
                // The client box is shown only when more than one client exists. With one or none,
                // the dialog keeps its default layout and the header shows the "all" text unless a
                // client criterion is set.
                comboBoxMandant.Visible = mehrereMandanten;
                // With several clients, the dialog's current size becomes its minimum, so it
                // cannot be shrunk below the layout that includes the client box.
                if (mehrereMandanten)
                    fdialog.MinimumSize = new System.Drawing.Size(fdialog.Width, fdialog.Height);

                // Data is loaded only after every combo box has its list, so none of them is
                // filled from an empty source. ShowDialog blocks until the user closes the dialog,
                // and the using block disposes it afterwards.
                fdialog.LadeDaten();
                fdialog.ShowDialog();
            }
        }


        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                // Offered only in the two product variants named here.
                return (mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.Zeiterfassung || mDecorator.Kontext.Lizenz.ProduktVariante == ProduktVariante.LeistungserfassungMitArtikelmodul);
            }
        }

        /// <summary>
        /// Virtual, so a derived report can require other rights.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            get
            {
                // Needs read access to statistics.
                return (mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen);
            }
        }

        /// <summary>
        /// A new BerichtTyp is created on every read.
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Datenbankbericht); }
        }

        public bool IstIndividuell
        {
            get { return (false); }
        }

        #endregion

        #region IBerichtEreignisse Member

        /// <summary>
        /// Reads the criteria stored by SetzeDatenquelle(Filterkriterien) or ZeigeAnMitFilter. The
        /// order of the header rows written below has no effect on the layout, because each text
        /// goes to a fixed named control.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // The current record is cleared so a rerun of the same report instance starts without
            // data left over from the previous run.
            mDecorator.AktuellerDatensatz = null;

            // Controls are addressed by section name and control name through the decorator rather
            // than set directly.
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            // The footer text is built from the context on every run. Page numbers come separately
            // from mReportInfoFuss.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Organisationseinheit))
            {
                // The criterion's Zahl holds the department id that is looked up next.
                int org = mDecorator.Filterkriterien[FilterkriteriumArt.Organisationseinheit].Zahl;
                // May return null for an id that does not resolve; the branch below handles that
                // case.
                TDepartment o = BcOrganisationseinheit.Liefere(mDecorator.Kontext, org);
                // An unknown department id prints "-" so the header shows that a filter was set
                // even though its name cannot be resolved.
                if (o == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterOrganisationseinheit.Name, "-");
                }
                else
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterOrganisationseinheit.Name, o.StrDesignation);
                }
            }
            else
            {
                // With no department criterion the header shows the "all" text. The employee and
                // employee status filters below follow the same rule.
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterOrganisationseinheit.Name, Strings.ComboBoxAlle);
            }

            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterBasis))
            {
                // Zahl holds the employee id. An unresolved id prints "-", just as in the
                // department row.
                int mitarbeiter = mDecorator.Filterkriterien[FilterkriteriumArt.MitarbeiterBasis].Zahl;
                TEmployee m = BcMitarbeiter.Liefere(mDecorator.Kontext, mitarbeiter);
                if (m == null)
                {
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterMitarbeiter.Name, "-");
                }
                else
                {
                    // Prints the employee's full name rather than an id.
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterMitarbeiter.Name, m.GanzerName);
                }
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterMitarbeiter.Name, Strings.ComboBoxAlle);
            }

            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterStatusBasisFilter))
            {
                int mitarbeiterStatus = mDecorator.Filterkriterien[FilterkriteriumArt.MitarbeiterStatusBasisFilter].Zahl;
                // The stored number is cast to the status enum to find its display name in the
                // shared status list.
                MitarbeiterStatus status = MitarbeiterStatusListe.Instanz[(MitarbeiterStatus.Konstanten)mitarbeiterStatus];
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterMitarbeiterStatus.Name, status.Bezeichnung);
            } 
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterMitarbeiterStatus.Name, Strings.ComboBoxAlle);
            }

            // The period text joins the from and to dates with " - ".
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterZeitraum.Name, mReport.Decorator.Filterkriterien.BildeZeitraumText(" - "));
            // The currency comes from the decorator, not from the criteria, so this row is filled
            // on every run.
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterWährung.Name, mReport.Decorator.Währung.StrCurrency);

            // Passes (int?)null as the fallback value, which the HasValue check below reads as no
            // restriction.
            int? verrechnungsstatus = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.VerrechnungsstatusFilter, (int?)null);
            // A missing billing status value means no restriction, so the header shows "all".
            if (!verrechnungsstatus.HasValue)
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterVerrechnungsstatus.Name, Strings.ComboBoxAlle);
            }
            else
            {
                // The stored number is cast to the billing status enum and wrapped so that its
                // display name can be printed.
                Verrechnungsstatus vs = new Verrechnungsstatus((Verrechnungsstatus.Konstanten)verrechnungsstatus);
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterVerrechnungsstatus.Name, vs.Bezeichnung);
            }

            // Starts with the "all" text and is replaced only when a client criterion is present.
            string bezeichnung = Strings.ComboBoxAlle;
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.Mandant))
            {
                // The client criterion carries a unique identifier rather than a number, and the
                // row prints that client's DisplayMember.
                bezeichnung = BcMandanteinstellung.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien[FilterkriteriumArt.Mandant].UniqueIdentifier).DisplayMember;
            }
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxMandantbezeichnung.Name, bezeichnung);
        }

        /// <summary>
        /// The section format handlers here do nothing, because every header text is set once in
        /// BerichtEreignis_ReportStart.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_GruppenFussUnterbericht_Format()
        {
        }

        public void BerichtEreignis_GruppenKopfUnterbericht_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }


        /// <summary>
        /// The end-of-data flag is passed through unchanged.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record fetching is handed entirely to the decorator, which also tracks the end of
            // the data.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Nothing extra is done when there is no data.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        /// <summary>
        /// The designer wires the report's own ReportStart event to this empty handler. The header
        /// is filled by BerichtEreignis_ReportStart instead.
        /// </summary>
        private void B0016_Tätigkeitsübersicht_ReportStart(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds nothing to the base disposal. The decorator is not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The interface's Run forwards to SectionReport.Run.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// Forwards the syncDocument flag unchanged to SectionReport.Run.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #region Vom Designer erzeugte Quellcodeabschnitte

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0016_Tätigkeitsübersicht));
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFilterVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mSubReportControl = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelFilterOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFilterMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterMitarbeiterStatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterMitarbeiterStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppierungKopfUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppierungFussUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();

            //@formatter:off
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterVerrechnungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterMitarbeiterStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiterStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.919685F;
            this.mLineBerichtKopf.Y1 = 1.711811F;
            this.mLineBerichtKopf.Y2 = 1.711811F;
            // 
            // mLabelFilterZeitraum
            // 
            resources.ApplyResources(this.mLabelFilterZeitraum, "mLabelFilterZeitraum");
            this.mLabelFilterZeitraum.Name = "mLabelFilterZeitraum";
            // 
            // mTextBoxFilterZeitraum
            // 
            resources.ApplyResources(this.mTextBoxFilterZeitraum, "mTextBoxFilterZeitraum");
            this.mTextBoxFilterZeitraum.Name = "mTextBoxFilterZeitraum";
            // 
            // mTextBoxFilterWährung
            // 
            resources.ApplyResources(this.mTextBoxFilterWährung, "mTextBoxFilterWährung");
            this.mTextBoxFilterWährung.Name = "mTextBoxFilterWährung";
            // 
            // mLabelFilterWährung
            // 
            resources.ApplyResources(this.mLabelFilterWährung, "mLabelFilterWährung");
            this.mLabelFilterWährung.Name = "mLabelFilterWährung";
            // 
            // mLabelFilterVerrechnungsstatus
            // 
            resources.ApplyResources(this.mLabelFilterVerrechnungsstatus, "mLabelFilterVerrechnungsstatus");
            this.mLabelFilterVerrechnungsstatus.Name = "mLabelFilterVerrechnungsstatus";
            // 
            // mTextBoxFilterVerrechnungsstatus
            // 
            resources.ApplyResources(this.mTextBoxFilterVerrechnungsstatus, "mTextBoxFilterVerrechnungsstatus");
            this.mTextBoxFilterVerrechnungsstatus.Name = "mTextBoxFilterVerrechnungsstatus";
            // 
            // mReportInfoFuss
            // 
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 6.919685F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259843F;
            // 
            // mSubReportControl
            // 
            this.mSubReportControl.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControl, "mSubReportControl");
            this.mSubReportControl.Name = "mSubReportControl";
            this.mSubReportControl.Report = null;
            // 
            // mLabelFilterOrganisationseinheit
            // 
            resources.ApplyResources(this.mLabelFilterOrganisationseinheit, "mLabelFilterOrganisationseinheit");
            this.mLabelFilterOrganisationseinheit.Name = "mLabelFilterOrganisationseinheit";
            // 
            // mLabelFilterMitarbeiter
            // 
            resources.ApplyResources(this.mLabelFilterMitarbeiter, "mLabelFilterMitarbeiter");
            this.mLabelFilterMitarbeiter.Name = "mLabelFilterMitarbeiter";
            // 
            // mTextBoxFilterOrganisationseinheit
            // 
            resources.ApplyResources(this.mTextBoxFilterOrganisationseinheit, "mTextBoxFilterOrganisationseinheit");
            this.mTextBoxFilterOrganisationseinheit.Name = "mTextBoxFilterOrganisationseinheit";
            // 
            // mTextBoxFilterMitarbeiter
            // 
            resources.ApplyResources(this.mTextBoxFilterMitarbeiter, "mTextBoxFilterMitarbeiter");
            this.mTextBoxFilterMitarbeiter.Name = "mTextBoxFilterMitarbeiter";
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
            // mLabelFilterMitarbeiterStatus
            // 
            resources.ApplyResources(this.mLabelFilterMitarbeiterStatus, "mLabelFilterMitarbeiterStatus");
            this.mLabelFilterMitarbeiterStatus.Name = "mLabelFilterMitarbeiterStatus";
            // 
            // mTextBoxFilterMitarbeiterStatus
            // 
            resources.ApplyResources(this.mTextBoxFilterMitarbeiterStatus, "mTextBoxFilterMitarbeiterStatus");
            this.mTextBoxFilterMitarbeiterStatus.Name = "mTextBoxFilterMitarbeiterStatus";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Height = 0F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mLabelFilterZeitraum,
            this.mTextBoxFilterZeitraum,
            this.mTextBoxFilterWährung,
            this.mLabelFilterWährung,
            this.mLabelFilterVerrechnungsstatus,
            this.mTextBoxFilterVerrechnungsstatus,
            this.mLabelFilterOrganisationseinheit,
            this.mLabelFilterMitarbeiter,
            this.mTextBoxFilterOrganisationseinheit,
            this.mTextBoxFilterMitarbeiter,
            this.mLabelMandantbezeichnung,
            this.mTextBoxMandantbezeichnung,
            this.mLabelFilterMitarbeiterStatus,
            this.mTextBoxFilterMitarbeiterStatus});
            this.BerichtKopf.Height = 1.827559F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {this.mReportInfoFuss,
            this.mLabelFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // GruppierungKopfUnterbericht
            // 
            this.GruppierungKopfUnterbericht.CanShrink = true;
            this.GruppierungKopfUnterbericht.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControl});
            this.GruppierungKopfUnterbericht.Height = 0.6456693F;
            this.GruppierungKopfUnterbericht.Name = "GruppierungKopfUnterbericht";
            this.GruppierungKopfUnterbericht.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // GruppierungFussUnterbericht
            // 
            this.GruppierungFussUnterbericht.Height = 0F;
            this.GruppierungFussUnterbericht.Name = "GruppierungFussUnterbericht";
            // 
            // B0016_Tätigkeitsübersicht
            // 
            this.MasterReport = false;
            resources.ApplyResources(this, "$this");
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 9.953593F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppierungKopfUnterbericht);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppierungFussUnterbericht);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.ReportStart += new System.EventHandler(this.B0016_Tätigkeitsübersicht_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterVerrechnungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterMitarbeiterStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiterStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            //@formatter:on

        }

        #endregion

        #endregion
    }
}
