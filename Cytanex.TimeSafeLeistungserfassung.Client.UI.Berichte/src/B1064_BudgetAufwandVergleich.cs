/*
 * Builds a landscape section report that compares budget and actual effort for one project and
 * each of its project groups. The host first calls ErzeugeDecorator, then Initialisiere, and
 * checks PrüfeBerechtigung before SetzeDatenquelle turns the project tree into a flat list of
 * TStructure rows. When the run starts, BerichtEreignis_ReportStart fills the header, the footer
 * and the currency labels, and it creates the subreport. For each fetched row,
 * BerichtEreignis_DetailFormat computes the budget, time-control and billed columns and hands the
 * row's activities to the subreport. The shared BerichtDecorator holds the filter criteria, the
 * currency and the current record that all these steps read.
 */
using System;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Bericht B1064: Budget-/Aufwand-Vergleich
    /// </summary>
    public class B1064_BudgetAufwandVergleich : GrapeCity.ActiveReports.SectionReport, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht, IBerichtEreignisse
    {
        #region Member
        /// <summary>
        /// The shared state for one report run: context, filter criteria, currency and current
        /// record. It is null until ErzeugeDecorator runs, and most members dereference it
        /// directly.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// Created in BerichtEreignis_ReportStart from mSubReportControl.
        /// BerichtEreignis_DetailFormat gives it the activities of the current row only when it is
        /// not null.
        /// </summary>
        private Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht mUnterbericht;

        // Members für die Sektionen, die im Bericht verwendet werden
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        /// <summary>
        /// The section and control fields are created in InitializeComponent. Their Name strings,
        /// not the objects themselves, are what the decorator calls such as SetzeControlText and
        /// SetzeControlSichtbar use to find the target control.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;

        /// <summary>
        /// Member für die Controls, die in der Fusszeile und im Seitenfuss vorkommen
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        /// <summary>
        /// Holds every column heading. Its currency labels stay as they come from resources until
        /// BerichtEreignis_ReportStart writes the report currency into them.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSumme;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerwendet;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitvorgabe;
        /// <summary>
        /// The only detail control bound to a data field ("BezeichnungMitGruppen" of the row). All
        /// other detail text boxes are filled in code for each row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektGruppe;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitvorgabe;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendet;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSumme;
        /// <summary>
        /// Sits inside the Detail section, so its contents are replaced for every group row in
        /// BerichtEreignis_DetailFormat.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineDetailEnde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechneteZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVorgabe;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBudgetTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBudgetMaterialSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBudgetZeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechneteZeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVorgabe;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBudgetTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBudgetMaterialSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBudgetZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBudget;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitvorgabeZeitformat;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerwendetZeitformat;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVorgabeWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechneteZeitWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMaterialWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpesenWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSummeWährung;
        /// <summary>
        /// Placed in BerichtKopf next to mTextBoxVerrechnungsart. Its text comes only from the
        /// resource file.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnungsart;
        #endregion

        public B1064_BudgetAufwandVergleich mReport;
        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public B1064_BudgetAufwandVergleich()
        {
            // Must run first: every control and section field above is null until it is created
            // here.
            InitializeComponent();
            // mReport is public and always refers to this same instance.
            this.mReport = this;
        }
        #endregion

        #region Implementierung von Interface IBericht
        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_32; }
        }

        /// <summary>
        /// Callers are expected to read this before calling ExportiereInExcel, which throws
        /// unconditionally.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new System.NotImplementedException();
        }

        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator Decorator
        {
            get { return this.mDecorator; }
        }

        /// <summary>
        /// Each call replaces any earlier decorator. Filter criteria, currency and current record
        /// set on the old instance are then no longer seen by this report.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition pBerichtsDefinition)
        {
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        public void Initialisiere()
        {
            // ErzeugeDecorator must run before Initialisiere. Every other member reads mDecorator
            // without a null check.
            if (this.mDecorator == null)
            {
                throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            else
            {
                // The decorator receives the report itself, so its later calls such as
                // SetzeControlText and Report.Cancel act on this instance.
                this.mDecorator.Initialisiere(this);
            }
        }

        public void ReInitialisiere()
        {
            // Has no null guard, unlike Initialisiere. Without a prior ErzeugeDecorator it throws
            // a NullReferenceException.
            this.mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Prüft, ob die Filterkriterien "Projekt" und "Verrechnungsart" vorhanden sind
        /// </summary>
        public bool PrüfeFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // The Projekt check comes first, so when both criteria are missing only the project
            // message appears.
            if (!pFilterkriterien.ContainsKey(Common.FilterkriteriumArt.Projekt))
            {
                Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.FilterkriterienKeinProjektSelektiert);
                return false;
            }
            else if (!pFilterkriterien.ContainsKey(Common.FilterkriteriumArt.Verrechnungsart))
            {
                // This message is a literal string, while the project message above comes from the
                // resource strings.
                Meldungen.ZeigeInfoMeldung("Selektieren Sie bitte eine Verrechnungsart!");
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool PrüfeBerechtigung(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // The filter check runs first, so a missing criterion shows its own message before the
            // permission message.
            if (this.PrüfeFilterkriterien(pFilterkriterien))
            {
                // The same read-access test as HatBenutzerGenügendRechte, but here a denial also
                // shows a message to the user.
                if (this.mDecorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte.Lesen)
                {
                    return true;
                }
                else
                {
                    Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.B0007FehlendeBerechtigung);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The getter returns null when DataSource is set to something that is not an IList,
        /// because of the "as" cast.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get { return this.DataSource as System.Collections.IList; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Wraps a single object in a one-element list, so the report engine always sees a list
        /// source.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            System.Collections.Generic.List<T> lListe = new System.Collections.Generic.List<T>();
            // A null element leaves the list empty, so the NoData event fires and the report is
            // cancelled.
            if (pElement != null)
            {
                lListe.Add(pElement);
            }
            this.DataSource = lListe;
        }

        /// <summary>
        /// The given list is assigned as it is. Later changes to it by the caller are visible to
        /// the report.
        /// </summary>
        public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        /// <summary>
        /// Hier wird das Projekt aus den Filterkriterien entnommen und von da aus rekursiv
        /// baut diese Methode das Projekt und seine untergeordneten Elemente auf
        /// </summary>
        public void SetzeDatenquelle(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // Stored before the lookup, because BerichtEreignis_ReportStart and
            // BerichtEreignis_DetailFormat later read the same criteria from the decorator.
            this.mDecorator.Filterkriterien = pFilterkriterien;
            // The Projekt key must be present. PrüfeFilterkriterien checks for it, and
            // ZeigeAnMitFilter starts with empty criteria that the dialog fills in.
            var lProjekt = Server.DomainLayer.Geschäftslogik.BcProjekt.Liefere(this.mDecorator.Kontext, this.mDecorator.Filterkriterien[Common.FilterkriteriumArt.Projekt].Zahl);

            // Each entry becomes one detail row. The report's DatenquelleTyp also names
            // TStructure.
            System.Collections.Generic.List<Daten.TStructure> lDatenQuelle = new System.Collections.Generic.List<Daten.TStructure>();
            // An unknown project ID gives an empty data source, and the run is then cancelled in
            // BerichtEreignis_NoData.
            if (lProjekt != null)
            {
                // Starts the recursion at the project itself, so the project row is always the
                // first row.
                FügeGruppeZurListeHinzu(lProjekt, lDatenQuelle);
            }
            // Goes through the generic list overload, which assigns this list directly to
            // DataSource.
            this.SetzeDatenquelle<Daten.TStructure>(lDatenQuelle);
        }

        /// <summary>
        /// Recursive walk: the current group is turned into its TStructure row, and then its sorted
        /// subgroups are visited the same way.
        /// </summary>
        private void FügeGruppeZurListeHinzu(Daten.Interfaces.IProjektGruppe pGruppe, System.Collections.Generic.List<Daten.TStructure> pListe)
        {
            // Adds depth-first in pre-order: each group comes before its own subgroups, and
            // siblings keep the sorted order. Detail rows print in this order.
            pListe.Add(pGruppe.Struktur());
            // The subgroup list is sorted in place just below, so its order after this call
            // follows the comparison rather than the source order.
            System.Collections.Generic.List<Daten.Interfaces.IProjektGruppe> lUntergruppen = pGruppe._Untergruppen();
            // Int32.CompareTo and String.CompareTo return -1, 0 or 1 here, so the sort index
            // decides and the name only breaks ties. Example: index 1 vs 2 with names "Z" vs "A"
            // gives 10 * -1 + 1 = -9, so index 1 still comes first.
            lUntergruppen.Sort(delegate(Daten.Interfaces.IProjektGruppe p1, Daten.Interfaces.IProjektGruppe p2) { return (10 * p1._LSortIndex.CompareTo(p2._LSortIndex)) + p1.StrDesignation.CompareTo(p2.StrDesignation); });
            // Recursion ends at groups with no subgroups.
            foreach (Daten.Interfaces.IProjektGruppe lUntergruppe in lUntergruppen)
            {
                FügeGruppeZurListeHinzu(lUntergruppe, pListe);
            }
        }


        /// <summary>
        /// Uses exact type equality, so a type derived from TProject gives false.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Only project objects can open this report.
            return typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TProject).Equals(pObjektTyp);
        }

        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Marks this as a main report. The activities are printed through the separate subreport.
        /// </summary>
        public bool IstHauptbericht
        {
            get { return true; }
        }

        public Type DatenquelleTyp
        {
            get { return typeof(Daten.TStructure); }
        }

        /// <summary>
        /// The base type is the project, while each data row is a TStructure built from the project
        /// or one of its groups.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return typeof(Daten.TProject); }
        }

        /// <summary>
        /// Starts with empty criteria. The dialog must supply Projekt and Verrechnungsart before
        /// the report can pass PrüfeFilterkriterien.
        /// </summary>
        public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster)
        {
            this.ZeigeAnMitFilter(pVorschaufenster, new Common.Filterkriterien());
        }

        public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster, Common.Filterkriterien pFilterkriterien)
        {
            // The same criteria object held by the decorator is passed to the filter logic below.
            this.mDecorator.Filterkriterien = pFilterkriterien;
            // The using block disposes the dialog once the modal ShowDialog returns.
            using (FilterDialogBasis lDialog = new FilterDialogB1064())
            {
                lDialog.Bericht = this;
                lDialog.Vorschaufenster = pVorschaufenster;
                IFilterControlsLogik lLogik = new FilterControlsStandardLogik(this.mDecorator.Kontext, lDialog.FilterControls, this.mDecorator.Filterkriterien);
                lDialog.FilterControlsLogik = lLogik;

                // Quelle für die Combobox, die für die Verrechnungsart verwendet wird
                FilterControlComboBox lQuelle = (FilterControlComboBox)lDialog[Common.FilterkriteriumArt.Verrechnungsart];
                // IDs 1 and 2 must match Konstanten.Aufwand and Konstanten.Intern, because the
                // selected ID is later cast to that enum.
                System.Collections.Generic.List<Verrechnungsart> lVerrechnungsartListe = new System.Collections.Generic.List<Verrechnungsart> { new Verrechnungsart(1), new Verrechnungsart(2) };
                // The combo box offers exactly two entries, IDs 1 and 2, whose Bezeichnung gives
                // their fixed display texts.
                lQuelle._Datenquelle = lVerrechnungsartListe;
                // Runs only after Bericht, Vorschaufenster, the filter logic and the combo source
                // are all set on the dialog.
                lDialog.LadeDaten();
                // Modal. This method returns only after the dialog closes.
                lDialog.ShowDialog();
            }
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Gives the same answer as the permission branch of PrüfeBerechtigung, but shows no
        /// message.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                if (this.mDecorator.Kontext.AngemeldeterBenutzer.ZugriffProjekte.Lesen)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns a new BerichtTyp object on each read.
        /// </summary>
        public Daten.BerichtTyp Typ
        {
            get { return new Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.Projektleitung); }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        // Code, der durch die Mechanismen im BerichtsEreignisMechanismus benutzt wird
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Reset so that the first FetchData starts with no current record.
            this.mDecorator.AktuellerDatensatz = null;
            // Logo im BerichtKopf setzen
            this.mDecorator.SetzeBild(this.BerichtKopf.Name, this.mKundenlogo.Name, this.mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

            /// Datum für den Seiten-Fuss
            DateTime lBis;
            // The same cut-off rule is used here and in BerichtEreignis_DetailFormat: without a
            // Bis criterion, today is used.
            if (this.mDecorator.Filterkriterien.ContainsKey(Common.FilterkriteriumArt.Bis))
            {
                // The Bis criterion holds a date. The detail rows use the same value as the
                // cut-off for actual amounts and used time.
                lBis = this.mDecorator.Filterkriterien[Common.FilterkriteriumArt.Bis].Datum;
            }
            else
            {
                // DateTime.Today has no time part, so the date-only comparison in
                // LiefereZeitVerwendetEinerTätigkeit includes all of today's entries.
                lBis = DateTime.Today;
            }
            // Footer text: the licence customer name, a comma, and the cut-off date as
            // day.month.four-digit year.
            string lFußTextR = this.mDecorator.Kontext.Lizenz.KundenName + ", " + lBis.ToString("dd.MM.yyyy");
            this.mDecorator.SetzeControlText(this.SeitenFuss.Name, this.mLabelFuss.Name, lFußTextR);

            /// Kopf mit Filterkriterien füllen
            Daten.TProject lProjekt = this.mDecorator.Filterkriterien.LiefereWert<Daten.TProject>(Common.FilterkriteriumArt.Projekt, null);
            // Without a project, the report falls back to the base currency. The column headers
            // below take whichever currency was chosen.
            if (lProjekt == null)
            {
                // A dash fills both header fields when no project object is in the criteria.
                this.mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxKunde.Name, "-");
                this.mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxProjekt.Name, "-");
                // Währung must be set before the detail rows are formatted, because they use it as
                // the target currency.
                this.mDecorator.Währung = this.mDecorator.Kontext.SystemEinstellungen.Stammwährung;

            }
            else
            {
                // Customer and project text come from the project object held in the Projekt
                // criterion.
                this.mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxKunde.Name, lProjekt.Kunde.KundenNameInklKundenNrOhneZeilenumbruch);
                this.mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxProjekt.Name, lProjekt.NameMitProjektNummer);
                // The project's own currency becomes the report currency, and
                // BerichtEreignis_DetailFormat passes it as lVonWährung.
                this.mDecorator.Währung = lProjekt.TMasterCurrency;

            }
            // All five amount columns get the same currency code, because every amount in a row is
            // requested in mDecorator.Währung.
            this.mDecorator.SetzeControlText(this.GruppenKopfSpaltenüberschriften.Name, this.mLabelVorgabeWährung.Name, this.mDecorator.Währung.StrCurrency);
            this.mDecorator.SetzeControlText(this.GruppenKopfSpaltenüberschriften.Name, this.mLabelVerrechneteZeitWährung.Name, this.mDecorator.Währung.StrCurrency);
            this.mDecorator.SetzeControlText(this.GruppenKopfSpaltenüberschriften.Name, this.mLabelMaterialWährung.Name, this.mDecorator.Währung.StrCurrency);
            this.mDecorator.SetzeControlText(this.GruppenKopfSpaltenüberschriften.Name, this.mLabelSpesenWährung.Name, this.mDecorator.Währung.StrCurrency);
            this.mDecorator.SetzeControlText(this.GruppenKopfSpaltenüberschriften.Name, this.mLabelSummeWährung.Name, this.mDecorator.Währung.StrCurrency);

            // Read through the indexer without a ContainsKey check. PrüfeFilterkriterien requires
            // this key before the report runs.
            Verrechnungsart lVerrechnungsart = new Verrechnungsart(this.mDecorator.Filterkriterien[Common.FilterkriteriumArt.Verrechnungsart].Zahl);
            // For IDs 1 and 2 this shows the fixed texts from Verrechnungsart.Bezeichnung.
            this.mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxVerrechnungsart.Name, lVerrechnungsart.Bezeichnung);

            /// Erzeuge Unterbericht für Hauptgruppen
            this.mUnterbericht = this.mDecorator.ErzeugeUnterbericht(this.mSubReportControl);

        }

        /// <summary>
        /// This handler and the other empty section handlers below do nothing for this report.
        /// </summary>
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
        /// Runs once for each group row. It computes three budget columns, the time-control pair
        /// (target time and used seconds), and five columns of budget-versus-actual amounts. It
        /// then hands the row's activities to the subreport. AktuellerDatensatz is cast to
        /// IProjektGruppe here and to TStructure further down, so the fetched row must be both.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // Zuweisen der aktuellen Gruppe
            Daten.Interfaces.IProjektGruppe lGruppe = (Daten.Interfaces.IProjektGruppe)this.mDecorator.AktuellerDatensatz;

            // Zuweisen des Verrechnungstyps für B1064
            B1064_BudgetAufwandVergleich.Konstanten lVerrechnungsart = (Konstanten)this.mDecorator.Filterkriterien[Common.FilterkriteriumArt.Verrechnungsart].Zahl;

            /// Zuweisen des Bis-Datums
            DateTime lBis;
            // The same cut-off rule as in BerichtEreignis_ReportStart, evaluated again for every
            // row.
            if (this.mDecorator.Filterkriterien.ContainsKey(Common.FilterkriteriumArt.Bis))
            {
                lBis = this.mDecorator.Filterkriterien[Common.FilterkriteriumArt.Bis].Datum;
            }
            else
            {
                lBis = DateTime.Today;
            }

            /// Zuweisen der Werte zur aktuellen Projektgruppe
            Hilfsklassen.ZeitkontrolleRecord lZriRecordEinerGruppe = Server.DomainLayer.Geschäftslogik.BcProjekt.LiefereZeitkontrolleRecordEinerGruppe(this.mDecorator.Kontext, lGruppe);

            // Errechnen des Budgets für die aktuelle Gruppe
            decimal? lBudgetWägMaterialUndSpesen = null;
            // Stays null for rows that are groups and not the project. The budget total then adds
            // zero in its place.
            decimal? lBudgetWägMaterialSpesenUndLeistungen = null;

            //Errechnen des Budgets "Material-/Spesen" für die aktuelle Gruppe
            this.mDecorator.SetzeControlSichtbar(this.Detail.Name, this.mTextBoxBudgetMaterialSpesen.Name, lGruppe.Struktur().IstProjekt);
            Hilfsklassen.BudgetierungsZahlen lBudgetierungsdaten = null;
            // Project rows read the project's budget records. Group rows use the group-level
            // budget class in the else branch.
            if (lGruppe.Struktur().IstProjekt)
            {
                // Built from lGruppe.Projekt, the project object behind this row.
                lBudgetierungsdaten = new Hilfsklassen.BudgetierungsZahlenProjekt(lGruppe.Projekt);
                // Find returns null when no record has this Art and Leistungsart, and reading
                // Budget then throws. Every project is therefore expected to carry an Aufwand/Zeit
                // record.
                lBudgetWägMaterialUndSpesen = lBudgetierungsdaten.Daten.Find(x =>
                    x.Art == Hilfsklassen.BudgetierungsRecord.RecordTyp.Aufwand && x.Leistungsart.Value == Daten.Interfaces.Leistungsart.Zeit).Budget;
                // lVerrechnungsart is the filter's number cast to Konstanten. Any number other
                // than 1 or 2 reaches the default case and throws.
                switch (lVerrechnungsart)
                {
                    case Konstanten.Aufwand:
                        // A missing Budget value counts as zero, unlike the time budget above,
                        // which stays null and falls back further down.
                        decimal lSpesenW = lBudgetierungsdaten.Daten.Find(x =>
                            x.Art == Hilfsklassen.BudgetierungsRecord.RecordTyp.Aufwand && x.Leistungsart.Value == Daten.Interfaces.Leistungsart.Spesen).Budget ?? decimal.Zero;
                        // The material budget is read the same way as the expenses budget, with a
                        // missing value counted as zero.
                        decimal lMaterialW = lBudgetierungsdaten.Daten.Find(x =>
                            x.Art == Hilfsklassen.BudgetierungsRecord.RecordTyp.Aufwand && x.Leistungsart.Value == Daten.Interfaces.Leistungsart.Material).Budget ?? decimal.Zero;
                        // Example: an expenses budget of 200 and no material budget gives 200 + 0
                        // = 200.
                        lBudgetWägMaterialSpesenUndLeistungen = lSpesenW + lMaterialW;
                        break;

                    // The internal type adds up the same two records in the same way as the
                    // Aufwand case.
                    case Konstanten.Intern:
                        decimal lSpesenI = lBudgetierungsdaten.Daten.Find(x =>
                            x.Art == Hilfsklassen.BudgetierungsRecord.RecordTyp.Aufwand && x.Leistungsart.Value == Daten.Interfaces.Leistungsart.Spesen).Budget ?? decimal.Zero;
                        decimal lMaterialI = lBudgetierungsdaten.Daten.Find(x =>
                            x.Art == Hilfsklassen.BudgetierungsRecord.RecordTyp.Aufwand && x.Leistungsart.Value == Daten.Interfaces.Leistungsart.Material).Budget ?? decimal.Zero;
                        lBudgetWägMaterialSpesenUndLeistungen = lSpesenI + lMaterialI;
                        break;

                    default:
                        throw new NotImplementedException();
                }


            }
            else
            {
                // For a group only the time budget record is read. The material/expense budget is
                // not computed for groups.
                lBudgetierungsdaten = new Hilfsklassen.BudgetierungsZahlenProjektgruppe(lGruppe);
                lBudgetWägMaterialUndSpesen = lBudgetierungsdaten.Daten.Find(x =>
                     x.Art == Hilfsklassen.BudgetierungsRecord.RecordTyp.Aufwand && x.Leistungsart.Value == Daten.Interfaces.Leistungsart.Zeit).Budget;
            }

            // With no explicit time budget, the sum of time budget times rate over all activities
            // of the group and its subgroups is used instead.
            if (lBudgetWägMaterialUndSpesen == null)
            {
                // The fallback can itself be null, if any activity in the tree has no time budget.
                // The time and total budget cells then show "-".
                lBudgetWägMaterialUndSpesen = LiefereZeitbudgetXStundensatz(this.mDecorator.Kontext, lGruppe);
            }

            // Setzen der Budgets auf die GUI
            decimal? lBudgetTotal = lBudgetWägMaterialUndSpesen + (lBudgetWägMaterialSpesenUndLeistungen ?? decimal.Zero);

            // Example: a time budget of 1200 and a material/expense budget of 300 give a total of
            // 1500. A group row with a time budget of 1200 gives 1200 + 0 = 1200. A null time
            // budget makes the total null, which prints as "-".
            this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxBudgetZeit.Name, GibFormatiertenString(lBudgetWägMaterialUndSpesen, this.mDecorator));
            this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxBudgetMaterialSpesen.Name, GibFormatiertenString(lBudgetWägMaterialSpesenUndLeistungen, this.mDecorator));
            this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxBudgetTotal.Name, GibFormatiertenString(lBudgetTotal, this.mDecorator));

            /// Zeitkontrolle
            this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxZeitvorgabe.Name, GibFormatiertenZeitString(lZriRecordEinerGruppe._Zeitvorgabe));

            // Counts from the activities' in-memory Zeiteinträge up to lBis and returns seconds.
            // Aufwand uses invoiced durations and Intern uses recorded ones.
            int? lZeitVerwendet = LiefereZeitVerwendetEinerGruppe(lGruppe, lBis, lVerrechnungsart);
            // A null total prints as 0 seconds.
            this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxVerwendet.Name, Daten.KonvertierFunktionen.SekundenToString(lZeitVerwendet ?? 0));

            /// Zuweisen der Werte zur aktuellen HauptGruppe

            Daten.TMasterCurrency lVonWährung = this.mDecorator.Währung;
            // lVonWährung is the report currency set in BerichtEreignis_ReportStart, and
            // lAufWährung is the system base currency. Only the Intern branch passes both.
            Daten.TMasterCurrency lAufWährung = this.mDecorator.Kontext.SystemEinstellungen.Stammwährung;

            // Zeitvorgabe
            decimal? lVorgabe = LiefereZeitbudgetXStundensatz(this.mDecorator.Kontext, lGruppe);


            // All three stay null until the switch fills them. A null amount prints as a formatted
            // zero.
            decimal? lZeitverrechnet = default(decimal?);
            decimal? lMaterialverrechnet = default(decimal?);
            decimal? lSpesenverrechnet = default(decimal?);

            switch (lVerrechnungsart)
            {
                // Aufwand takes earnings (Ertrag) with status Verrechnet up to lBis, all in the
                // report currency.
                case Konstanten.Aufwand:
                    /// Dies sind IST-Zahlen der A-Projekte (Aufwand-Projekte)
                    lZeitverrechnet = Server.DomainLayer.Geschäftslogik.BcProjekt.LiefereZeitErtragEinerGruppe(this.mDecorator.Kontext, lGruppe, lVonWährung, null, lBis, Daten.Verrechnungsstatus.Konstanten.Verrechnet);
                    lMaterialverrechnet = Server.DomainLayer.Geschäftslogik.BcProjekt.LiefereMaterialErtragEinerGruppe(this.mDecorator.Kontext, lGruppe, lVonWährung, null, lBis, Daten.Verrechnungsstatus.Konstanten.Verrechnet);
                    lSpesenverrechnet = Server.DomainLayer.Geschäftslogik.BcProjekt.LiefereSpesenErtragEinerGruppe(this.mDecorator.Kontext, lGruppe, lVonWährung, null, lBis, Daten.Verrechnungsstatus.Konstanten.Verrechnet);
                    break;

                // Intern takes billed time from local time-entry net amounts (duration times rate)
                // over the whole group tree. Material and expenses are taken as effort (Aufwand)
                // with status Verrechnet.
                case Konstanten.Intern:
                    /// Dies sind IST-Zahlen der I-Projekte (Intern-Projekte)
                    lZeitverrechnet = LiefereVerrechneteZeitDauerEffektivEinerGruppe(this.mDecorator.Kontext, lGruppe, lBis);
                    lMaterialverrechnet = Server.DomainLayer.Geschäftslogik.BcProjekt.LiefereMaterialAufwandEinerGruppe(this.mDecorator.Kontext, lGruppe, lAufWährung, lVonWährung, null, lBis, Daten.Verrechnungsstatus.Konstanten.Verrechnet);
                    lSpesenverrechnet = Server.DomainLayer.Geschäftslogik.BcProjekt.LiefereSpesenAufwandEinerGruppe(this.mDecorator.Kontext, lGruppe, lAufWährung, lVonWährung, null, lBis, Daten.Verrechnungsstatus.Konstanten.Verrechnet);
                    break;

                default:
                    // Reached only for a number that is neither Aufwand nor Intern. The same value
                    // already threw in the budget switch above for project rows.
                    throw new NotImplementedException();
            }
            // Lifted addition: if any of the three amounts is null, lZeitMaterial and lTotal are
            // null, and GibFormatiertenLeistungsString then prints them as zero.
            decimal? lZeitMaterial = lZeitverrechnet + lMaterialverrechnet;
            decimal? lTotal = lZeitMaterial + lSpesenverrechnet;

            // The Vorgabe column always uses the computed hours-times-rate sum, even when an
            // explicit time budget fills the budget column. It uses the budget formatter, so zero
            // or null prints as "-".
            this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxVorgabe.Name, GibFormatiertenString(lVorgabe, this.mDecorator));
            // Actual-amount columns use the Leistungs formatter, so zero or null prints as a
            // formatted zero and not as "-".
            this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxVerrechneteZeit.Name, GibFormatiertenLeistungsString(lZeitverrechnet, this.mDecorator));
            this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxMaterial.Name, GibFormatiertenLeistungsString(lMaterialverrechnet, this.mDecorator));
            this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxSpesen.Name, GibFormatiertenLeistungsString(lSpesenverrechnet, this.mDecorator));
            this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxSumme.Name, GibFormatiertenLeistungsString(lTotal, this.mDecorator));

            // Runs on every detail row, so the subreport's data is replaced with the current row's
            // activities before the row prints.
            if (this.mUnterbericht != null)
            {
                // Settzen der aktuellen Gruppe für die Tätigkeiten
                Daten.TStructure lAktuelleGruppe = (Daten.TStructure)this.mDecorator.AktuellerDatensatz;

                // Zuweisen des aktuellen Projektes im Unterbericht
                this.mUnterbericht.SetzeDatenquelle<Daten.TActivity>(lAktuelleGruppe._Tätigkeiten());

            }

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

        /// <summary>
        /// Row fetching is left to the decorator. BerichtEreignis_DetailFormat reads the record the
        /// decorator exposes as AktuellerDatensatz.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // Cancels the run when no group row exists, for example when the project was not
            // found.
            this.mDecorator.Report.Cancel();

        }

        /// <summary>
        /// Gibt den übergebenen Zahlenwert als String formatiert zurück
        /// Das Format ist definiert durch den BeträgeFormatString des BerichtDecorators
        /// </summary>
        public static string GibFormatiertenString(decimal? pZahl, BerichtDecorator pDecorator)
        {
            // Both null and zero print as "-", so a budget that is really zero cannot be told
            // apart from a missing one.
            if (pZahl == null || pZahl == decimal.Zero)
            {
                return "-";
            }
            else
            {
                // Formatted with the decorator's amount format string, the same one used by
                // GibFormatiertenLeistungsString.
                return pZahl.Value.ToString(pDecorator.BeträgeFormatString);
            }
        }

        /// <summary>
        /// Gibt den übergebenen Zahlenwert als String formatiert zurück
        /// Das Format ist definiert durch den BeträgeFormatString des BerichtDecorators
        /// </summary>
        public static string GibFormatiertenLeistungsString(decimal? pZahl, BerichtDecorator pDecorator)
        {
            // Unlike GibFormatiertenString, null prints as a formatted zero, so the actual-amount
            // columns always show a number.
            return (pZahl ?? decimal.Zero).ToString(pDecorator.BeträgeFormatString);
        }

        public static string GibFormatiertenZeitString(string pZeitString)
        {
            // A null or empty time string prints as "-". Any other string is passed through
            // unchanged.
            if (string.IsNullOrEmpty(pZeitString))
            {
                return "-";
            }
            else
            {
                return pZeitString;
            }
        }

        /// <summary>
        /// Methode liefert die Summe der gerundeten Nettobeträge (Dauer x Stundensatz)
        /// aller Zeiteinträge der Gruppe und ihrer Untergruppen bis zum Periodenende
        /// </summary>
        /// <param name="pGruppe">Projektgruppe, für die verrechnete Zeit geliefert wird</param>
        /// <param name="pBis">Periodenende</param>
        public static decimal? LiefereVerrechneteZeitDauerEffektivEinerGruppe(Common.Interfaces.IKontext pKontext, Daten.Interfaces.IProjektGruppe pGruppe, DateTime pBis)
        {
            decimal? lZeit = default(decimal?);
            decimal i;

            #region Aus den Tätigkeiten
            // The sum starts at zero, not null, so a group with no activities and no subgroups
            // returns 0.
            i = default(decimal);
            lZeit = i;
            // Each activity runs its own time-entry query, so the cost grows with the number of
            // activities in the tree.
            foreach (Daten.TActivity lTätigkeit in pGruppe._Tätigkeiten())
            {
                // Each activity's result is a plain decimal wrapped as decimal?, so this loop
                // never turns the total null.
                lZeit = lZeit + BerechneVerrechneteZeitDauerEffektivEinerTätigkeit(pKontext, pBis, lTätigkeit);

            }

            // Zeitdauer, die aus den Projektgruppen gerechnet wird
            foreach (Daten.Interfaces.IProjektGruppe lUntergruppe in pGruppe._Untergruppen())
            {
                decimal? lZeiten = LiefereVerrechneteZeitDauerEffektivEinerGruppe(pKontext, lUntergruppe, pBis);
                // A null from a subgroup turns the running total null and keeps it null.
                lZeit = lZeit + lZeiten;
            }
            #endregion
            // A null result can only come from a subgroup. The caller prints it as a formatted
            // zero in the billed-time column.
            return lZeit;
        }

        /// <summary>
        /// Builds new criteria for one activity, adds the activity's structure and the cut-off
        /// date, and sums the rounded net amount of every matching time entry.
        /// </summary>
        public static decimal? BerechneVerrechneteZeitDauerEffektivEinerTätigkeit(Common.Interfaces.IKontext pKontext, DateTime pBis, Daten.TActivity lTätigkeit)
        {
            decimal i;
            i = default(decimal);
            // Filled with exactly two criteria, Tätigkeit and Bis, before the query.
            Common.Filterkriterien lFilterkriterien = Common.Filterkriterien.LeereListe;
            lFilterkriterien.FügeHinzu(Common.FilterkriteriumArt.Tätigkeit, lTätigkeit.Struktur());
            lFilterkriterien.FügeHinzu(Common.FilterkriteriumArt.Bis, pBis);
            // Includes every time entry of the activity up to pBis, with no filter on billing
            // status.
            foreach (Daten.TTimeService lZeiteintrag in Server.DomainLayer.Geschäftslogik.BcZeiteintrag.Liefere(pKontext, lFilterkriterien, Daten.Interfaces.IncludeTabelle.ALLE))
            {
                // Example: two entries of 120.25 and 79.75 give 200.00.
                i += lZeiteintrag.NettoBetragDauerXStundensatzGerundet;
            }
            // Returns 0 when the activity has no entries up to pBis.
            return i;
        }

        /// <summary>
        /// Adds, for every activity of the group and its subgroups, the time budget in hours times
        /// the activity's hourly rate. This gives the Vorgabe column and the fallback time budget.
        /// </summary>
        public static decimal? LiefereZeitbudgetXStundensatz(Common.Interfaces.IKontext pKontext, Daten.Interfaces.IProjektGruppe pGruppe)
        {
            decimal? lWert = default(decimal?);
            decimal i;
            i = default(decimal);
            // Starts at zero, so a group with no activities and no subgroups returns 0, which
            // prints as "-".
            lWert = i;
            foreach (Daten.TActivity lTätigkeit in pGruppe._Tätigkeiten())
            {
                // Fetches one time-control record per activity, so the cost grows with the number
                // of activities.
                Hilfsklassen.ZeitkontrolleRecord lZri = Server.DomainLayer.Geschäftslogik.BcTätigkeit.LiefereZeitkontrolleRecord(pKontext, lTätigkeit);

                decimal? lBudget = default(decimal?);
                decimal? lZeitBudget = default(decimal?);

                int? lZeitBudgetSekunden = lZri.ZeitkontrolleObjekt.LTimeBudget;
                // The budget is held in minutes (despite the name) and converted to hours in
                // decimal, so partial hours are kept. For example, 5430 minutes gives 90.5.
                lZeitBudget = lZeitBudgetSekunden == null ? null : new decimal?((decimal)lZeitBudgetSekunden.Value / 60m);

                i = lTätigkeit.Stundensatz.Value;
                // Example: 90.5 hours at a rate of 120 gives 10860.
                lBudget = lZeitBudget == null ? null : new decimal?(lZeitBudget.Value * i);

                // Lifted decimal? addition: once any activity has no time budget, lBudget is null
                // and lWert stays null from then on, including through the subgroup loop.
                lWert = lWert + lBudget;

            }



            // Zeitbudget, das aus den Projektgruppen gerechnet wird
            foreach (Daten.Interfaces.IProjektGruppe lUntergruppe in pGruppe._Untergruppen())
            {
                // A null result from any subgroup also makes the whole sum for this group null.
                decimal? lBudget = LiefereZeitbudgetXStundensatz(pKontext, lUntergruppe);
                // Subgroup sums are added after the group's own activities, in the order
                // _Untergruppen returns them.
                lWert = lWert + lBudget;
            }
            return lWert;
        }

        /// <summary>
        /// Adds the used seconds of all activities in the group and, recursively, of all its
        /// subgroups, up to pBis.
        /// </summary>
        public static int? LiefereZeitVerwendetEinerGruppe(Daten.Interfaces.IProjektGruppe pGruppe, DateTime pBis, Konstanten pVerrechnungsart)
        {
            // Starts at zero, so an empty group reports 0 seconds.
            int? lZeit = 0;
            int? lZe;
            int? lBudget;

            #region Aus den Tätigkeiten
            foreach (Daten.TActivity lTätigkeit in pGruppe._Tätigkeiten())
            {
                // lZe only holds the running total before the addition.
                lZe = lZeit;
                lBudget = LiefereZeitVerwendetEinerTätigkeit(lTätigkeit, pBis, pVerrechnungsart);
                // Lifted int? addition. The activity result is never null, but a null subgroup
                // result would make the total null.
                lZeit = lZe + lBudget;
            }

            // Zeitbudget, das aus den Projektgruppen gerechnet wird
            foreach (Daten.Interfaces.IProjektGruppe lUntergruppe in pGruppe._Untergruppen())
            {
                // Each recursive call applies the same cut-off and billing type.
                int? lBudgetUnter = LiefereZeitVerwendetEinerGruppe(lUntergruppe, pBis, pVerrechnungsart);
                lZe = lZeit;
                lZeit = lZe + lBudgetUnter;
            }

            #endregion

            // The caller prints a null result as 0 through SekundenToString.
            return lZeit;
        }

        /// <summary>
        /// Reads the activity's own Zeiteinträge collection, without a server query, unlike
        /// BerechneVerrechneteZeitDauerEffektivEinerTätigkeit.
        /// </summary>
        public static int LiefereZeitVerwendetEinerTätigkeit(Daten.TActivity pTätigkeit, DateTime pBis, B1064_BudgetAufwandVergleich.Konstanten pVerrechnungsart)
        {
            int lZeit = 0;
            // Returns 0 when the activity has no entries.
            foreach (Daten.TTimeService lZeiteintrag in pTätigkeit.Zeiteinträge)
            {
                // Compares only the date part of the entry with pBis, and entries on pBis itself
                // are included. If pBis carries a time of day, entries on that day drop out.
                if (lZeiteintrag.Datum.Date <= pBis)
                {
                    // The switch runs once for each entry that passes the date test. An unknown
                    // billing type throws only if at least one such entry exists.
                    switch (pVerrechnungsart)
                    {
                        case Konstanten.Aufwand:
                            {
                                // Aufwand counts the invoiced duration and Intern counts the
                                // recorded duration. Both are in seconds, matching
                                // SekundenToString below.
                                lZeit = lZeit + lZeiteintrag.LDurationInvoiced;
                                break;
                            }
                        case Konstanten.Intern:
                            {
                                lZeit = lZeit + lZeiteintrag.LDuration;
                                break;
                            }
                        default:
                            {
                                throw new NotImplementedException();
                            }
                    }
                }
            }
            return lZeit;
        }

        #endregion

        /// <summary>
        /// Adds nothing beyond the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Vom Designer erzeugter Code für die Felder

        /// <summary>
        /// Creates every control and section and wraps their setup in BeginInit/EndInit. Most
        /// positions and texts come from the resource file, and each control's Name is set to the
        /// field name used in decorator lookups. Sections are added in print order: report header,
        /// page header, column-header group, detail, group footer, page footer, report footer. The
        /// page is A4, with paper width and height given in portrait inches and Orientation set to
        /// Landscape. That fits PrintWidth 10.29 being wider than the 8.27 paper width. The
        /// column-header group uses RepeatStyle OnPageIncludeNoDetail. The report script and the
        /// named style-sheet rules are loaded here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.mTextBoxProjektGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitvorgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerwendet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportControl = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLineDetailEnde = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSumme = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpesen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelVerwendet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitvorgabe = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelMaterial = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelVerrechneteZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelVorgabe = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBudgetTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBudgetMaterialSpesen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBudgetZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxVerrechneteZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVorgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBudgetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBudgetMaterialSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBudgetZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelBudget = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitvorgabeZeitformat = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelVerwendetZeitformat = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelVorgabeWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelVerrechneteZeitWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMaterialWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpesenWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSummeWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxVerrechnungsart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1064_BudgetAufwandVergleich));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitvorgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechneteZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVorgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBudgetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBudgetMaterialSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBudgetZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechneteZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVorgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetMaterialSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitvorgabeZeitformat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendetZeitformat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVorgabeWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechneteZeitWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterialWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesenWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSummeWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxProjektGruppe
            // 
            this.mTextBoxProjektGruppe.CanShrink = true;
            this.mTextBoxProjektGruppe.DataField = "BezeichnungMitGruppen";
            resources.ApplyResources(this.mTextBoxProjektGruppe, "mTextBoxProjektGruppe");
            this.mTextBoxProjektGruppe.Name = "mTextBoxProjektGruppe";
            //
            //Zeitvorgabe
            //
            this.mTextBoxZeitvorgabe.CanShrink = true;
            resources.ApplyResources(this.mTextBoxZeitvorgabe, "mTextBoxZeitvorgabe");
            this.mTextBoxZeitvorgabe.Name = "mTextBoxZeitvorgabe";
            //
            //Verwendet
            //
            this.mTextBoxVerwendet.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVerwendet, "mTextBoxVerwendet");
            this.mTextBoxVerwendet.Name = "mTextBoxVerwendet";
            //
            //Spesen
            //
            this.mTextBoxSpesen.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSpesen, "mTextBoxSpesen");
            this.mTextBoxSpesen.Name = "mTextBoxSpesen";
            //
            //Summe
            //
            this.mTextBoxSumme.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSumme, "mTextBoxSumme");
            this.mTextBoxSumme.Name = "mTextBoxSumme";
            // 
            // Der Subreport für Details
            // 
            this.mSubReportControl.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControl, "mSubReportControl");
            this.mSubReportControl.Name = "mSubReportControl";
            this.mSubReportControl.Report = null;
            // 
            // mLineDetailEnde
            // 
            resources.ApplyResources(this.mLineDetailEnde, "mLineDetailEnde");
            this.mLineDetailEnde.LineWeight = 1F;
            this.mLineDetailEnde.Name = "mLineDetailEnde";
            this.mLineDetailEnde.X1 = 0F;
            this.mLineDetailEnde.X2 = 10.15748F;
            this.mLineDetailEnde.Y1 = 0.7925197F;
            this.mLineDetailEnde.Y2 = 0.7925196F;
            //
            //Kundenlogo
            //
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            //
            //ReportTitel
            //
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            //
            //Kunde
            //
            resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
            this.mLabelKunde.Name = "mLabelKunde";
            //
            //Projekt
            //
            resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
            this.mLabelProjekt.Name = "mLabelProjekt";
            //
            //mTextBoxProjekt
            //
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            //
            //mTextBoxKunde
            //
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0.02362205F;
            this.mLineBerichtKopf.X2 = 10.15748F;
            this.mLineBerichtKopf.Y1 = 1.220473F;
            this.mLineBerichtKopf.Y2 = 1.220473F;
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
            //Seitenfusslinie
            //
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 10.15748F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259843F;
            //
            //Summe
            //
            resources.ApplyResources(this.mLabelSumme, "mLabelSumme");
            this.mLabelSumme.Name = "mLabelSumme";
            //
            //Material-/Spesen-
            //
            resources.ApplyResources(this.mLabelSpesen, "mLabelSpesen");
            this.mLabelSpesen.Name = "mLabelSpesen";
            //
            //Verwendet
            //
            resources.ApplyResources(this.mLabelVerwendet, "mLabelVerwendet");
            this.mLabelVerwendet.Name = "mLabelVerwendet";
            //
            //Zeitvorgabe
            //
            resources.ApplyResources(this.mLabelZeitvorgabe, "mLabelZeitvorgabe");
            this.mLabelZeitvorgabe.Name = "mLabelZeitvorgabe";
            //
            //Linie unter den Spaltenüberschriften
            //
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 10.15748F;
            this.mLineSpaltenüberschriften.Y1 = 0.4019685F;
            this.mLineSpaltenüberschriften.Y2 = 0.4019685F;
            //
            //mLabelMaterial
            //
            resources.ApplyResources(this.mLabelMaterial, "mLabelMaterial");
            this.mLabelMaterial.Name = "mLabelMaterial";
            //
            //mTextBoxMaterial
            //
            this.mTextBoxMaterial.CanShrink = true;
            resources.ApplyResources(this.mTextBoxMaterial, "mTextBoxMaterial");
            this.mTextBoxMaterial.Name = "mTextBoxMaterial";
            //
            //mLabelVerrechneteZeit
            //
            resources.ApplyResources(this.mLabelVerrechneteZeit, "mLabelVerrechneteZeit");
            this.mLabelVerrechneteZeit.Name = "mLabelVerrechneteZeit";
            //
            //mLabelVorgabe
            //
            resources.ApplyResources(this.mLabelVorgabe, "mLabelVorgabe");
            this.mLabelVorgabe.Name = "mLabelVorgabe";
            //
            //mLabelBudgetTotal
            //
            resources.ApplyResources(this.mLabelBudgetTotal, "mLabelBudgetTotal");
            this.mLabelBudgetTotal.Name = "mLabelBudgetTotal";
            //
            //mLabelBudgetMaterialSpesen
            //
            resources.ApplyResources(this.mLabelBudgetMaterialSpesen, "mLabelBudgetMaterialSpesen");
            this.mLabelBudgetMaterialSpesen.Name = "mLabelBudgetMaterialSpesen";
            //
            //mLabelBudgetZeit
            //
            resources.ApplyResources(this.mLabelBudgetZeit, "mLabelBudgetZeit");
            this.mLabelBudgetZeit.Name = "mLabelBudgetZeit";
            //
            //mTextBoxVerrechneteZeit
            //
            this.mTextBoxVerrechneteZeit.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVerrechneteZeit, "mTextBoxVerrechneteZeit");
            this.mTextBoxVerrechneteZeit.Name = "mTextBoxVerrechneteZeit";
            //
            //mTextBoxVorgabe
            //
            this.mTextBoxVorgabe.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVorgabe, "mTextBoxVorgabe");
            this.mTextBoxVorgabe.Name = "mTextBoxVorgabe";
            //
            //mTextBoxBudgetTotal
            //
            this.mTextBoxBudgetTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBudgetTotal, "mTextBoxBudgetTotal");
            this.mTextBoxBudgetTotal.Name = "mTextBoxBudgetTotal";
            //
            //mTextBoxBudgetMaterialSpesen
            //
            this.mTextBoxBudgetMaterialSpesen.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBudgetMaterialSpesen, "mTextBoxBudgetMaterialSpesen");
            this.mTextBoxBudgetMaterialSpesen.Name = "mTextBoxBudgetMaterialSpesen";
            //
            //mTextBoxBudgetZeit
            //
            this.mTextBoxBudgetZeit.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBudgetZeit, "mTextBoxBudgetZeit");
            this.mTextBoxBudgetZeit.Name = "mTextBoxBudgetZeit";
            //
            //mLabelBudget
            //
            resources.ApplyResources(this.mLabelBudget, "mLabelBudget");
            this.mLabelBudget.Name = "mLabelBudget";
            //
            //mLabelZeitvorgabeZeitformat
            //
            resources.ApplyResources(this.mLabelZeitvorgabeZeitformat, "mLabelZeitvorgabeZeitformat");
            this.mLabelZeitvorgabeZeitformat.Name = "mLabelZeitvorgabeZeitformat";
            //
            //mLabelVerwendetZeitformat
            //
            resources.ApplyResources(this.mLabelVerwendetZeitformat, "mLabelVerwendetZeitformat");
            this.mLabelVerwendetZeitformat.Name = "mLabelVerwendetZeitformat";
            //
            //mLabelVorgabeWährung
            //
            resources.ApplyResources(this.mLabelVorgabeWährung, "mLabelVorgabeWährung");
            this.mLabelVorgabeWährung.Name = "mLabelVorgabeWährung";
            //
            //mLabelVerrechneteZeitWährung
            //
            resources.ApplyResources(this.mLabelVerrechneteZeitWährung, "mLabelVerrechneteZeitWährung");
            this.mLabelVerrechneteZeitWährung.Name = "mLabelVerrechneteZeitWährung";
            //
            //mLabelMaterialWährung
            //
            resources.ApplyResources(this.mLabelMaterialWährung, "mLabelMaterialWährung");
            this.mLabelMaterialWährung.Name = "mLabelMaterialWährung";
            //
            //mLabelSpesenWährung
            //
            resources.ApplyResources(this.mLabelSpesenWährung, "mLabelSpesenWährung");
            this.mLabelSpesenWährung.Name = "mLabelSpesenWährung";
            //
            //mLabelSummeWährung
            //
            resources.ApplyResources(this.mLabelSummeWährung, "mLabelSummeWährung");
            this.mLabelSummeWährung.Name = "mLabelSummeWährung";
            //
            //label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            //mTextBoxVerrechnungsart
            //
            resources.ApplyResources(this.mTextBoxVerrechnungsart, "mTextBoxVerrechnungsart");
            this.mTextBoxVerrechnungsart.Name = "mTextBoxVerrechnungsart";
            //
            //Detail
            //
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektGruppe,
            this.mTextBoxZeitvorgabe,
            this.mTextBoxVerwendet,
            this.mTextBoxSpesen,
            this.mTextBoxSumme,
            this.mSubReportControl,
            this.mLineDetailEnde,
            this.mTextBoxMaterial,
            this.mTextBoxVerrechneteZeit,
            this.mTextBoxVorgabe,
            this.mTextBoxBudgetTotal,
            this.mTextBoxBudgetMaterialSpesen,
            this.mTextBoxBudgetZeit});
            this.Detail.Height = 0.8882874F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelKunde,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxKunde,
            this.mLineBerichtKopf,
            this.label1,
            this.mTextBoxVerrechnungsart});
            this.BerichtKopf.Height = 1.405429F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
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
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSumme,
            this.mLabelSpesen,
            this.mLabelVerwendet,
            this.mLabelZeitvorgabe,
            this.mLineSpaltenüberschriften,
            this.mLabelMaterial,
            this.mLabelVerrechneteZeit,
            this.mLabelVorgabe,
            this.mLabelBudgetTotal,
            this.mLabelBudgetMaterialSpesen,
            this.mLabelBudgetZeit,
            this.mLabelBudget,
            this.mLabelZeitvorgabeZeitformat,
            this.mLabelVerwendetZeitformat,
            this.mLabelVorgabeWährung,
            this.mLabelVerrechneteZeitWährung,
            this.mLabelMaterialWährung,
            this.mLabelSpesenWährung,
            this.mLabelSummeWährung});
            this.GruppenKopfSpaltenüberschriften.Height = 0.4270832F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B1064_BudgetAufwandVergleich
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.28666F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitvorgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechneteZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVorgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBudgetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBudgetMaterialSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBudgetZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechneteZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVorgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetMaterialSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBudgetZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitvorgabeZeitformat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendetZeitformat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVorgabeWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechneteZeitWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterialWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesenWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSummeWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        // interne Definition der Verrechnungsart
        #region Untertypen
        /// <summary>
        /// Verrechnungsart, die verwendet wird, um Verrechnungsart zu definieren (B1064)
        /// </summary>
        public class Verrechnungsart : Daten.Interfaces.IListenObjekt
        {
            #region Konstruktoren
            /// <summary>
            /// Private, so every instance outside this class is created through the ID constructor.
            /// </summary>
            private Verrechnungsart()
            { }

            /// <summary>
            /// Only the ID is set. Bezeichnung for IDs other than 1 and 2 stays empty until it is
            /// assigned.
            /// </summary>
            public Verrechnungsart(int pID)
            {
                this.mID = pID;
            }
            #endregion

            /// <summary>
            /// The single backing field for both ID and ValueMember.
            /// </summary>
            private int mID;

            public string Bezeichnung
            {
                get
                {
                    // IDs 1 and 2 have fixed texts that ignore the setter. Only other IDs return
                    // the stored mBezeichnung.
                    switch (this.ID)
                    {
                        case 1:
                            {
                                // ID 1 matches Konstanten.Aufwand.
                                return "A (Aufwand)";
                            }
                        case 2:
                            {
                                // ID 2 matches Konstanten.Intern.
                                return "I (intern)";
                            }
                        default:
                            {
                                return this.mBezeichnung;
                            }
                    }
                }
                set { this.mBezeichnung = value; }
            }

            /// <summary>
            /// Starts empty, so an unknown ID without an assigned text displays an empty string.
            /// </summary>
            private string mBezeichnung = string.Empty;

            public int ID
            {
                get { return this.mID; }
                set { this.mID = value; }
            }

            public string DisplayMember
            {
                get { return this.Bezeichnung; }
                // For IDs 1 and 2, setting this has no visible effect, because Bezeichnung returns
                // the fixed text.
                set { this.Bezeichnung = value; }
            }

            /// <summary>
            /// The list object is the item itself.
            /// </summary>
            public Daten.Interfaces.IListenObjekt Instanz
            {
                get { return this; }
            }

            /// <summary>
            /// Reads and writes the same field as ID, so the value the combo box works with is 1 or
            /// 2.
            /// </summary>
            public int ValueMember
            {
                get { return this.mID; }
                set { this.mID = value; }
            }
        }

        /// <summary>
        /// Zwischen diesen beiden Verrechnungsarten unterscheidet die Logik
        /// </summary>
        public enum Konstanten
        {
            /// <summary>
            /// Die Zahlen für Vorgabe/verrechnet sollen mit Projektleistungsdaten geliefert werden
            /// (Aufwandprojekt)
            /// </summary>
            Aufwand = 1,
            /// <summary>
            /// Die Zahlen für Vorgabe/verrechnet sollen mit internen Leistungsdaten geliefert werden
            /// (internes Projekt)
            /// </summary>
            Intern = 2
        }
        #endregion
        #region IBericht Members

        /// <summary>
        /// Explicit interface implementations so that callers holding IBericht reach the
        /// SectionReport Run overloads.
        /// </summary>
        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run()
        {
            // Runs the report synchronously through the SectionReport base class.
            base.Run();
        }

        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            // Passes syncDocument through to the base Run unchanged.
            base.Run(syncDocument);
        }

        #endregion
    }
}
