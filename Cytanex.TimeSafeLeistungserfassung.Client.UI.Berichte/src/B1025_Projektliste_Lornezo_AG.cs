/*
 * Builds a landscape project list that groups projects by organisation and shows each project's
 * value, revenue and booked time. A caller first calls ErzeugeDecorator and then Initialisiere,
 * because nearly every other member reads mDecorator. ZeigeAnMitFilter sets the period to the
 * current month and opens the filter dialog. SetzeDatenquelle(Filterkriterien) stores the criteria
 * in the decorator and has ErzeugeBerichtsDaten load the projects and time entries, turn two
 * numeric free fields into display texts, add up the two totals and sort the rows. While the
 * report runs, BerichtEreignis_ReportStart fills the header and the column headings from the same
 * decorator criteria. The nested BerichtsDaten rows provide the properties that the designer's
 * DataField names bind to.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Excel.Section;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using static Cytanex.TimeSafeLeistungserfassung.Daten.AttributDatentyp;
using GrapeCity.ActiveReports.Document.Section;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Projektbericht.
    /// </summary>
    public class B1025_Projektliste_Lornezo_AG : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Holds the sum of all parsable project values. It is only meaningful after the data has
        /// been built, and it is 0 if no value was parsable.
        /// </summary>
        public decimal ProjektWertTotal
        {
            // ErzeugeBerichtsDaten sets this back to 0 before it adds anything, so after a second
            // build the value holds only that build's sum.
            get { return mProjektWertTotal; }
        }
        /// <summary>
        /// Holds the sum of all parsable revenue values, with the same rules as ProjektWertTotal.
        /// </summary>
        public decimal UmsatzTotal
        {
            get { return mUmsatzTotal; }
        }

        /// <summary>
        /// These backing fields are written only in ErzeugeBerichtsDaten. A decimal total that
        /// grows past decimal.MaxValue throws OverflowException, and the data build stops there.
        /// </summary>
        decimal mProjektWertTotal = 0.0M;
        decimal mUmsatzTotal = 0.0M;

        /// <summary>
        /// These markers must match the legend texts in the totals footer, "(!)" and "n/d".
        /// </summary>
        const string WertNichtDefiniert = "n/d";
        /// <summary>
        /// Both markers are joined with string.Format("{0} {1}"), so a blank field becomes "(!)
        /// n/d" and an unparsable text such as "ca. 500" becomes "(!) ca. 500".
        /// </summary>
        const string NichtInNumerischenWertWandelbar = "(!)";

        // Varaiblen
        protected BerichtDecorator mDecorator = null;
        /// <summary>
        /// The header code reaches the decorator through mReport.Decorator, and that property
        /// returns mDecorator, so both paths use the same decorator object.
        /// </summary>
        private B1025_Projektliste_Lornezo_AG mReport;

        /// <summary>
        /// InitializeComponent builds all sections and controls. mDecorator stays null until
        /// ErzeugeDecorator is called.
        /// </summary>
        public B1025_Projektliste_Lornezo_AG()
        {
            this.InitializeComponent();
            // mReport always refers to this instance.
            mReport = this;
        }
        /// <summary>
        /// Returns null until ErzeugeDecorator has run.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }
        public virtual System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_16;
            }
        }
        public virtual System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_32;
            }
        }
        public bool ExcelExportIstMöglich
        {
            // Excel export is not offered, and ExportiereInExcel throws if it is called.
            get { return false; }
        }
        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Getter/Setter der Datenquelle.
        /// </summary>
        /// <returns>Datenquelle</returns>
        public IList DatenQuelle
        {
            // The "as" cast gives null when DataSource is not an IList, for example after
            // SetzeDatenquelle<T>(T) was called with a single element. The List<BerichtsDaten>
            // built by ErzeugeBerichtsDaten implements IList and is returned as is.
            get { return this.DataSource as IList; }
            // Assigning here skips ErzeugeBerichtsDaten, so the rows are not sorted and
            // ProjektWertTotal and UmsatzTotal keep their earlier values.
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Überschreibt nur bei Bedarf.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            // Always true here. The property is virtual, so a derived report can narrow the check.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Erzeugt den Berichtsdecorator.
        /// </summary>
        /// <param name="pKontext">Benutzerkontext</param>
        /// <param name="pBerichtsDefinition">Berichtsdefinition</param>
        /// <returns>Berichtsdekorator</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Replaces any earlier decorator. The new one does not yet know this report until
            // Initialisiere passes it in.
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        /// <summary>
        /// Muss nach erzeugen des Decorators aufgerufen werden.
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator must run before this method. Every other member that uses
            // mDecorator depends on this order.
            if (this.mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Hands this report to the decorator, which later sets control texts in its sections
            // by section and control name.
            this.mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Requires ErzeugeDecorator to have run first, because mDecorator is used here
            // directly.
            this.mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Type.Equals compares exact types, so a type derived from TProject or TOrganization
        /// returns false.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report can be called for a single project or a single organisation.
            return pObjektTyp.Equals(typeof (TProject)) || pObjektTyp.Equals(typeof(TOrganization));
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return true; }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// The rows are BerichtsDaten wrappers, while DatenquelleTypBasis names the entity that
        /// each row wraps.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(BerichtsDaten); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(TProject); }
        }

        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            // No permission check is made, so every set of criteria is accepted.
            return true;
        }

        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            // No criteria are rejected here, so any combination the dialog produces is used.
            return true;
        }

        /// <summary>
        /// The data source is set as given. No filter is applied and the totals are not
        /// recalculated.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        /// <summary>
        /// The list is used in the order given. Grouping by OrganisationID only works if rows of
        /// one organisation are consecutive, so a caller passing its own list must sort it the same
        /// way ErzeugeBerichtsDaten does.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The stored criteria are the ones read by the report header in
            // BerichtEreignis_ReportStart, so the title shows exactly the filter used for the
            // data.
            this.mDecorator.Filterkriterien = pFilterkriterien;

            // The argument is read back from the decorator, so ErzeugeBerichtsDaten receives the
            // same object it also reads through mDecorator.Filterkriterien.
            var lDatenquelle = this.ErzeugeBerichtsDaten(this.mDecorator.Filterkriterien);
            // The totals are recalculated here, before the report runs.
            this.SetzeDatenquelle<BerichtsDaten>(lDatenquelle);
        }

        /// <summary>
        /// Builds one row per loaded project. For example, a project whose field 3 holds "2500" and
        /// whose field 4 is blank gets ProjektWert "2500" and Umsatz "(!) n/d". The value total
        /// grows by 2500 and the revenue total stays unchanged.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            List<BerichtsDaten> lDatenliste = new List<BerichtsDaten>();

            // Total
            mProjektWertTotal = 0.0M;
            mUmsatzTotal = 0.0M;

            // The projects are filtered by the decorator's criteria and the time entries by the
            // parameter. Both are the same object when this is called from SetzeDatenquelle.
            var lProjektListe = BcProjekt.Liefere(this.mDecorator.Kontext, this.mDecorator.Filterkriterien, IncludeTabelle.ALLE);
            // The time entries are loaded once for all projects and then filtered per project in
            // memory. Each project scans the whole entry list, and Enumerable.Sum over long values
            // throws OverflowException if the durations exceed the long range.
            var lProjektDatenListe = BcZeiteintrag.Liefere(this.mDecorator.Kontext, pFilterkriterien);
            foreach (TProject lProjekt in lProjektListe)
            {
                // Sums the durations of all time entries for this project that match the same
                // filter, including its period. A project with no matching entries gets 0.
                long lAufwand = lProjektDatenListe.Where(x => x.ProjektID == lProjekt.ID).Sum(x => x.LDuration);

                // The empty string is only an initial value, because each of the three branches
                // below assigns the text.
                string lProjektWert = string.Empty;
                // The project value comes from numeric free field 3. The column heading in
                // BerichtEreignis_ReportStart reads the same field.
                Guid lAttributID = TProject.LiefereAttributIDFreiesFeldV433(3, Datentyp.Numerisch);

                // A missing or blank value is shown as "(!) n/d" and does not change the total.
                if (string.IsNullOrWhiteSpace(lProjekt.LiefereAttributWert(lAttributID).WertZeichen))
                {
                    // A blank or whitespace-only field ends up here, for example "   " gives "(!)
                    // n/d".
                    lProjektWert = string.Format("{0} {1}", NichtInNumerischenWertWandelbar, WertNichtDefiniert);
                }
                else
                {
                    decimal dWert;
                    // The value is parsed with NumberStyles.Float and the current culture. This
                    // accepts a sign, the culture's decimal separator, an exponent and surrounding
                    // whitespace, but not thousands separators. For example, "1.5E3" adds 1500 to
                    // the total, while "1'000" fails and is shown as "(!) 1'000". Only parsable
                    // values count towards the total.
                    bool bGzltWert = decimal.TryParse(lProjekt.LiefereAttributWert(lAttributID).WertZeichen, NumberStyles.Float, null, out dWert);
                    if (bGzltWert)
                    {
                        // A negative entry such as "-200" is accepted by NumberStyles.Float and
                        // lowers the total.
                        mProjektWertTotal += dWert;
                        // The row shows the text exactly as entered, not the parsed decimal, so
                        // "1.5E3" is shown as is.
                        lProjektWert = lProjekt.LiefereAttributWert(lAttributID).WertZeichen;
                    }
                    else
                    {
                        // The raw text is kept after the marker, so the reader can see what failed
                        // to parse.
                        lProjektWert = string.Format("{0} {1}", NichtInNumerischenWertWandelbar, lProjekt.LiefereAttributWert(lAttributID).WertZeichen);
                    }
                }

                // Filled by the same three-way choice as lProjektWert: marker with "n/d", the raw
                // text, or the marker with the raw text.
                string lUmsatz = string.Empty;
                // The revenue comes from numeric free field 4, and it is handled the same way as
                // the project value.
                lAttributID = TProject.LiefereAttributIDFreiesFeldV433(4, Datentyp.Numerisch);

                // The revenue field is read again for each check, just as the value field is.
                if (string.IsNullOrWhiteSpace(lProjekt.LiefereAttributWert(lAttributID).WertZeichen))
                {
                    // Gives the same "(!) n/d" text as a blank project value.
                    lUmsatz = string.Format("{0} {1}", NichtInNumerischenWertWandelbar, WertNichtDefiniert);
                }
                else
                {
                    decimal dWert;
                    // A null format provider means the current culture, so in a culture with a
                    // decimal comma "12,5" parses and "12.5" does not.
                    bool bGzltWert = decimal.TryParse(lProjekt.LiefereAttributWert(lAttributID).WertZeichen, NumberStyles.Float, null, out dWert);
                    if (bGzltWert)
                    {
                        // Only texts that parse add to the revenue total, just as for the project
                        // value.
                        mUmsatzTotal += dWert;
                        // The text is kept as entered, so "2.5E2" appears in the row while 250 is
                        // added to the total.
                        lUmsatz = lProjekt.LiefereAttributWert(lAttributID).WertZeichen;
                    }
                    else
                    {
                        // For example, "n.a." becomes "(!) n.a." and the revenue total is
                        // unchanged.
                        lUmsatz = string.Format("{0} {1}", NichtInNumerischenWertWandelbar, lProjekt.LiefereAttributWert(lAttributID).WertZeichen);
                    }
                }

                // Every loaded project gets a row, including those with no matching time entries,
                // whose Aufwand is 0.
                lDatenliste.Add(new BerichtsDaten(lProjekt, lProjektWert, lUmsatz, lAufwand));
            }
            // Rows must arrive ordered by organisation, because the report starts a new
            // organisation group whenever the group field changes between consecutive rows. Within
            // an organisation, rows are ordered by the numeric project number, so 9 comes before
            // 10, and non-numeric numbers (-1) come first.
            lDatenliste = lDatenliste.OrderBy(lDatensatz => lDatensatz.OrganisationName)
                                     .ThenBy(lDatensatz => lDatensatz.ProjektNummer)
                                     .ToList();

            // An empty project list gives an empty list, and both totals stay at 0.
            return lDatenliste;
        }

        public BerichtTyp Typ
        {
            // A new BerichtTyp object is created on each read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Projektliste); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // A fresh Filterkriterien object is passed, so the dialog starts with only the
            // current-month period and no other criteria.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The passed criteria object itself is stored and then changed, so the caller sees the
            // replaced period.
            this.mDecorator.Filterkriterien = pFilterkriterien;
            // Each date criterion is removed before it is added again, so a date the caller passed
            // does not remain next to the new one.
            this.mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.VonDatum);
            // The dialog always opens with the current month as its period. Any start or end date
            // passed in is removed and replaced, for example 1st to 31st for a 31-day month.
            this.mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.VonDatum, new Filterkriterium(DateTime.Today.ErsterTagDesMonats()));
            this.mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.BisDatum);
            this.mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.BisDatum, new Filterkriterium(DateTime.Today.LetzterTagDesMonats()));

            // The using block disposes the dialog once ShowDialog has returned.
            using (FilterDialogBasis lFilterdialog = new FilterDialogB1025())
            {
                // The dialog gets this report and the preview window, so it can run the report
                // with the chosen criteria.
                lFilterdialog.Bericht = this;
                lFilterdialog.Vorschaufenster = pVorschaufenster;

                // Filtercontrols an die Eigenschaft FilterControlsLogik übergeben.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterdialog.FilterControls, this.mDecorator.Filterkriterien);
                // The filter logic works on the decorator's criteria object itself, so choices
                // made in the dialog change what SetzeDatenquelle and ReportStart later read.
                lFilterdialog.FilterControlsLogik = lFilterControlsLogik;

                // LadeDaten fills the controls before ShowDialog displays them and blocks until
                // the dialog closes.
                lFilterdialog.LadeDaten();
                lFilterdialog.ShowDialog();
            }
        }

        /// <summary>
        /// Runs once at the start of each run. It writes the filter values into the report header,
        /// the free-field names into the column headings and the footer text, each through the
        /// decorator by section and control name.
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // The current record is cleared before each run, so that a repeated run starts with no
            // record left over from an earlier one.
            this.mDecorator.AktuellerDatensatz = null;

            // Filterwerte der Textbox zuordnen
            // - im Filtertitel aufnehmen

            // Projekttyp
            Nullable<int> lProjekttypID = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Projekttypstamm, (Nullable<int>)null);
            // No project-type criterion means all types, so the header shows the "all" text.
            if (lProjekttypID == null)
            {
                mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxProjekttyp.Name, Strings.ComboBoxAlle);
            }
            else
            {
                // The nullable ID is cast to int only in this branch, where it is known to hold a
                // value.
                TProjectType lProjekttyp = BcProjekttyp.Liefere(mDecorator.Kontext, (int)lProjekttypID);
                // A project type that cannot be found leaves the header field empty instead of
                // failing.
                if (lProjekttyp == null)
                {
                    mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxProjekttyp.Name, string.Empty);
                }
                else
                {
                    // Shows the type's designation.
                    mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxProjekttyp.Name, lProjekttyp.StrDesignation);
                }
            }

            // Projektleiter
            Nullable<int> lProjektLeiterID = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Mitarbeiterstamm, (Nullable<int>)null);
            // A missing leader criterion shows the "all" text, just as for the project type.
            if (lProjektLeiterID == null)
            {
                mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxProjektleiter.Name, Strings.ComboBoxAlle);
            }
            else
            {
                // The employee is loaded by ID so that the header can show the full name.
                TEmployee lProjektleiter = BcMitarbeiter.Liefere(mDecorator.Kontext, (int)lProjektLeiterID);
                mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxProjektleiter.Name, lProjektleiter.GanzerName);
            }

            // Organisation
            IKunde lOrganisation = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.Organisationsstamm, (IKunde)null);
            // Without an organisation criterion the header shows the "all" text.
            if (lOrganisation == null)
            {
                mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxOrganisation.Name, Strings.ComboBoxAlle);
            }
            else
            {
                // The organisation object comes straight from the criteria, so no further lookup
                // is needed.
                mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxOrganisation.Name, lOrganisation.KundenName);
            }

            // Zeitraum
            string lZeitraum = String.Empty;
            // The criteria object builds the period text itself, with " - " between start and end.
            lZeitraum = mReport.Decorator.Filterkriterien.BildeZeitraumText(" - ");
            mReport.Decorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxZeitraum.Name, lZeitraum);

            // Spaltenüberschriften für Projektdaten
            List<Attribut> lAttributliste = BcAttribut.Liefere(this.mDecorator.Kontext, AttributKlasse.Entität.Projekt);
            // The heading is looked up by the same free-field 3 ID that ErzeugeBerichtsDaten
            // reads, so the heading and the values belong to the same attribute.
            Attribut lAttributDefinition = lAttributliste.FirstOrDefault(x => x.AttributID == TProject.LiefereAttributIDFreiesFeldV433(3, Datentyp.Numerisch));
            // If the attribute is not defined for projects, the heading is left empty rather than
            // keeping the designer text.
            if(lAttributDefinition == null)
            {
                mReport.Decorator.SetzeControlText(this.GruppenKopfSpaltenüberschriften.Name, this.mLabelSpaltenüberschriftProjektwert.Name, string.Empty);
            }
            else
            {
                // Uses the attribute's designation as the heading.
                mReport.Decorator.SetzeControlText(this.GruppenKopfSpaltenüberschriften.Name, this.mLabelSpaltenüberschriftProjektwert.Name, lAttributDefinition.Bezeichnung);
            }

            // Same lookup for free field 4, the revenue column.
            lAttributDefinition = lAttributliste.FirstOrDefault(x => x.AttributID == TProject.LiefereAttributIDFreiesFeldV433(4, Datentyp.Numerisch));
            if (lAttributDefinition == null)
            {
                mReport.Decorator.SetzeControlText(this.GruppenKopfSpaltenüberschriften.Name, this.mLabelSpaltenüberschriftUmsatz.Name, string.Empty);
            }
            else
            {
                mReport.Decorator.SetzeControlText(this.GruppenKopfSpaltenüberschriften.Name, this.mLabelSpaltenüberschriftUmsatz.Name, lAttributDefinition.Bezeichnung);
            }

            // Dynamische Labelfelder setzen
            mDecorator.SetzeControlText(this.SeitenFuss.Name, this.mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
            // Convert.ToInt64 turns the bound Aufwand value into a long, and a null value becomes
            // 0. The decorator then sets the detail text from that number.
            mDecorator.SetzeControlText(Detail.Name, mTextBoxZeitaufwand.Name, Convert.ToInt64(mTextBoxZeitaufwand.Value));
        }

        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
            // This box sums Aufwand as a grand total over all rows, so its value is the total of
            // every row's booked time before the decorator sets it.
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxZeitaufwandTotal.Name, Convert.ToInt64(mTextBoxZeitaufwandTotal.Value));
        }

        public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
        {
        }

        public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Each fetched row is handed to the decorator, which tracks the current record.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // pEOF is passed on unchanged.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
        }

        void IBericht.Run()
        {
            // Explicit IBericht implementation, so callers holding the interface reach
            // SectionReport.Run.
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            // The syncDocument flag is passed on unchanged to SectionReport.Run.
            base.Run(syncDocument);
        }

        #region Designer

        private System.ComponentModel.IContainer components;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekttyp;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisation;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektNummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektName;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektstatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErstelldatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektwert;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftUmsatz;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftZeitaufwand;
        /// <summary>
        /// The organisation group breaks on OrganisationID, while the rows are sorted by
        /// OrganisationName.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfOrganisation;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussOrganisation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppenNameOrganisation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektnummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErstelldatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiterDetail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektwert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektUmsatz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitaufwand;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektUmsatzTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitaufwandTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalProjektwert1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalProjektwert2;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalUmsatz1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalUmsatz2;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLInieTotalZeitaufwand1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLInieTotalZeitaufwand2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektwertTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiter;
        /// <summary>
        /// The column headings repeat on each page. Its footer holds the totals and the legend for
        /// the two markers.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;

        /// <summary>
        /// The component container is disposed only on explicit disposal. After that, the base
        /// report releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out all sections and controls. The Sections order nests the organisation
        /// group inside the column-heading group, with Detail inside both. Each DataField name must
        /// match a BerichtsDaten property name exactly, for example ProjektNummer,
        /// ProjektLeiterNamen or Aufwand. The report script is loaded from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1025_Projektliste_Lornezo_AG));
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelOrganisation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOrganisation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftProjektNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErstelldatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektwert = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftUmsatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftZeitaufwand = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.GruppenKopfOrganisation = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mTextBoxGruppenNameOrganisation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussOrganisation = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektwertTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektUmsatzTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitaufwandTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieTotalProjektwert1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieTotalProjektwert2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieTotalUmsatz1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieTotalUmsatz2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLInieTotalZeitaufwand1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLInieTotalZeitaufwand2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErstelldatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektleiterDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektwert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektUmsatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitaufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErstelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektwert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftUmsatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitaufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenNameOrganisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektwertTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektUmsatzTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitaufwandTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiterDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektwert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektUmsatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitaufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelProjekttyp,
            this.mLabelProjektleiter,
            this.mLabelOrganisation,
            this.mLabelZeitraum,
            this.mTextBoxProjekttyp,
            this.mTextBoxOrganisation,
            this.mTextBoxZeitraum,
            this.mLinieBerichtKopf,
            this.mTextBoxProjektleiter});
            this.BerichtKopf.Height = 1.177083F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.4397638F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-family: Arial; font-size: 15.75pt";
            this.mLabelReportTitel.Text = "Projektliste";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 6.010236F;
            // 
            // mLabelProjekttyp
            // 
            this.mLabelProjekttyp.Height = 0.2F;
            this.mLabelProjekttyp.HyperLink = null;
            this.mLabelProjekttyp.Left = 0F;
            this.mLabelProjekttyp.Name = "mLabelProjekttyp";
            this.mLabelProjekttyp.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mLabelProjekttyp.Text = "Projekttyp:";
            this.mLabelProjekttyp.Top = 0.5732284F;
            this.mLabelProjekttyp.Width = 1.177165F;
            // 
            // mLabelProjektleiter
            // 
            this.mLabelProjektleiter.Height = 0.2F;
            this.mLabelProjektleiter.HyperLink = null;
            this.mLabelProjektleiter.Left = 0F;
            this.mLabelProjektleiter.Name = "mLabelProjektleiter";
            this.mLabelProjektleiter.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mLabelProjektleiter.Text = "Projektleiter:";
            this.mLabelProjektleiter.Top = 0.7732283F;
            this.mLabelProjektleiter.Width = 1.177165F;
            // 
            // mLabelOrganisation
            // 
            this.mLabelOrganisation.Height = 0.2F;
            this.mLabelOrganisation.HyperLink = null;
            this.mLabelOrganisation.Left = 4.031102F;
            this.mLabelOrganisation.Name = "mLabelOrganisation";
            this.mLabelOrganisation.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mLabelOrganisation.Text = "Organisation:";
            this.mLabelOrganisation.Top = 0.5732284F;
            this.mLabelOrganisation.Width = 1.177165F;
            // 
            // mLabelZeitraum
            // 
            this.mLabelZeitraum.Height = 0.2F;
            this.mLabelZeitraum.HyperLink = null;
            this.mLabelZeitraum.Left = 4.031102F;
            this.mLabelZeitraum.Name = "mLabelZeitraum";
            this.mLabelZeitraum.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mLabelZeitraum.Text = "Zeitraum:";
            this.mLabelZeitraum.Top = 0.7732283F;
            this.mLabelZeitraum.Width = 1.177165F;
            // 
            // mTextBoxProjekttyp
            // 
            this.mTextBoxProjekttyp.Height = 0.2F;
            this.mTextBoxProjekttyp.Left = 1.177165F;
            this.mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
            this.mTextBoxProjekttyp.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxProjekttyp.Text = "Testprojekt";
            this.mTextBoxProjekttyp.Top = 0.5732284F;
            this.mTextBoxProjekttyp.Width = 2.853937F;
            // 
            // mTextBoxOrganisation
            // 
            this.mTextBoxOrganisation.Height = 0.2F;
            this.mTextBoxOrganisation.Left = 5.208268F;
            this.mTextBoxOrganisation.Name = "mTextBoxOrganisation";
            this.mTextBoxOrganisation.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxOrganisation.Text = "Musterorganisation";
            this.mTextBoxOrganisation.Top = 0.5732284F;
            this.mTextBoxOrganisation.Width = 2.853937F;
            // 
            // mTextBoxZeitraum
            // 
            this.mTextBoxZeitraum.Height = 0.2F;
            this.mTextBoxZeitraum.Left = 5.208268F;
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            this.mTextBoxZeitraum.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxZeitraum.Text = "01.01.1900 - 31.12.9999";
            this.mTextBoxZeitraum.Top = 0.7732283F;
            this.mTextBoxZeitraum.Width = 2.853937F;
            // 
            // mLinieBerichtKopf
            // 
            this.mLinieBerichtKopf.Height = 0.01023602F;
            this.mLinieBerichtKopf.Left = 0F;
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.Top = 1.094095F;
            this.mLinieBerichtKopf.Width = 10.41182F;
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 10.41182F;
            this.mLinieBerichtKopf.Y1 = 1.104331F;
            this.mLinieBerichtKopf.Y2 = 1.094095F;
            // 
            // mTextBoxProjektleiter
            // 
            this.mTextBoxProjektleiter.Height = 0.2F;
            this.mTextBoxProjektleiter.Left = 1.177165F;
            this.mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
            this.mTextBoxProjektleiter.OutputFormat = resources.GetString("mTextBoxProjektleiter.OutputFormat");
            this.mTextBoxProjektleiter.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxProjektleiter.Text = "Hans Muster, ...";
            this.mTextBoxProjektleiter.Top = 0.7732283F;
            this.mTextBoxProjektleiter.Width = 2.853937F;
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
            // mLinieSpaltenüberschriften
            // 
            this.mLinieSpaltenüberschriften.Height = 0F;
            this.mLinieSpaltenüberschriften.Left = 0F;
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.Top = 0.3744094F;
            this.mLinieSpaltenüberschriften.Width = 9.100787F;
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 9.100787F;
            this.mLinieSpaltenüberschriften.Y1 = 0.3744094F;
            this.mLinieSpaltenüberschriften.Y2 = 0.3744094F;
            // 
            // mLabelSpaltenüberschriftProjektNummer
            // 
            this.mLabelSpaltenüberschriftProjektNummer.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektNummer.Height = 0.2F;
            this.mLabelSpaltenüberschriftProjektNummer.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektNummer.Left = 0F;
            this.mLabelSpaltenüberschriftProjektNummer.Name = "mLabelSpaltenüberschriftProjektNummer";
            this.mLabelSpaltenüberschriftProjektNummer.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftProjektNummer.Text = "Nr.";
            this.mLabelSpaltenüberschriftProjektNummer.Top = 0F;
            this.mLabelSpaltenüberschriftProjektNummer.Width = 0.8019685F;
            // 
            // mLabelSpaltenüberschriftProjektName
            // 
            this.mLabelSpaltenüberschriftProjektName.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektName.Height = 0.2F;
            this.mLabelSpaltenüberschriftProjektName.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektName.Left = 0.8019685F;
            this.mLabelSpaltenüberschriftProjektName.Name = "mLabelSpaltenüberschriftProjektName";
            this.mLabelSpaltenüberschriftProjektName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftProjektName.Text = "Projekt";
            this.mLabelSpaltenüberschriftProjektName.Top = 0F;
            this.mLabelSpaltenüberschriftProjektName.Width = 2.307874F;
            // 
            // mLabelSpaltenüberschriftProjektstatus
            // 
            this.mLabelSpaltenüberschriftProjektstatus.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektstatus.Height = 0.2F;
            this.mLabelSpaltenüberschriftProjektstatus.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektstatus.Left = 3.109843F;
            this.mLabelSpaltenüberschriftProjektstatus.Name = "mLabelSpaltenüberschriftProjektstatus";
            this.mLabelSpaltenüberschriftProjektstatus.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftProjektstatus.Text = "Projektstatus";
            this.mLabelSpaltenüberschriftProjektstatus.Top = 0F;
            this.mLabelSpaltenüberschriftProjektstatus.Width = 1.448032F;
            // 
            // mLabelSpaltenüberschriftErstelldatum
            // 
            this.mLabelSpaltenüberschriftErstelldatum.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftErstelldatum.Height = 0.2F;
            this.mLabelSpaltenüberschriftErstelldatum.HyperLink = null;
            this.mLabelSpaltenüberschriftErstelldatum.Left = 4.557874F;
            this.mLabelSpaltenüberschriftErstelldatum.Name = "mLabelSpaltenüberschriftErstelldatum";
            this.mLabelSpaltenüberschriftErstelldatum.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftErstelldatum.Text = "Erstelldatum";
            this.mLabelSpaltenüberschriftErstelldatum.Top = 0F;
            this.mLabelSpaltenüberschriftErstelldatum.Width = 0.8751965F;
            // 
            // mLabelSpaltenüberschriftProjektleiter
            // 
            this.mLabelSpaltenüberschriftProjektleiter.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektleiter.Height = 0.2F;
            this.mLabelSpaltenüberschriftProjektleiter.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektleiter.Left = 5.433071F;
            this.mLabelSpaltenüberschriftProjektleiter.Name = "mLabelSpaltenüberschriftProjektleiter";
            this.mLabelSpaltenüberschriftProjektleiter.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelSpaltenüberschriftProjektleiter.Text = "Projektleiter";
            this.mLabelSpaltenüberschriftProjektleiter.Top = 0F;
            this.mLabelSpaltenüberschriftProjektleiter.Width = 0.9858272F;
            // 
            // mLabelSpaltenüberschriftProjektwert
            // 
            this.mLabelSpaltenüberschriftProjektwert.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektwert.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftProjektwert.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektwert.Left = 6.418898F;
            this.mLabelSpaltenüberschriftProjektwert.Name = "mLabelSpaltenüberschriftProjektwert";
            this.mLabelSpaltenüberschriftProjektwert.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftProjektwert.Text = "Projektwert";
            this.mLabelSpaltenüberschriftProjektwert.Top = 0.0003937008F;
            this.mLabelSpaltenüberschriftProjektwert.Width = 1.066929F;
            // 
            // mLabelSpaltenüberschriftUmsatz
            // 
            this.mLabelSpaltenüberschriftUmsatz.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftUmsatz.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftUmsatz.HyperLink = null;
            this.mLabelSpaltenüberschriftUmsatz.Left = 7.485827F;
            this.mLabelSpaltenüberschriftUmsatz.Name = "mLabelSpaltenüberschriftUmsatz";
            this.mLabelSpaltenüberschriftUmsatz.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftUmsatz.Text = "Umsatz";
            this.mLabelSpaltenüberschriftUmsatz.Top = 0.0003937008F;
            this.mLabelSpaltenüberschriftUmsatz.Width = 0.8645678F;
            // 
            // mLabelSpaltenüberschriftZeitaufwand
            // 
            this.mLabelSpaltenüberschriftZeitaufwand.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftZeitaufwand.Height = 0.2F;
            this.mLabelSpaltenüberschriftZeitaufwand.HyperLink = null;
            this.mLabelSpaltenüberschriftZeitaufwand.Left = 8.350393F;
            this.mLabelSpaltenüberschriftZeitaufwand.Name = "mLabelSpaltenüberschriftZeitaufwand";
            this.mLabelSpaltenüberschriftZeitaufwand.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftZeitaufwand.Text = "Zeitaufwand";
            this.mLabelSpaltenüberschriftZeitaufwand.Top = 0F;
            this.mLabelSpaltenüberschriftZeitaufwand.Width = 0.7503929F;
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenFuss,
            this.mLabelFuss,
            this.mReportInfoFuss});
            this.SeitenFuss.Height = 0.273622F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mLinieSeitenFuss
            // 
            this.mLinieSeitenFuss.Height = 0F;
            this.mLinieSeitenFuss.Left = 0F;
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.Top = 0F;
            this.mLinieSeitenFuss.Width = 10.41181F;
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 10.41181F;
            this.mLinieSeitenFuss.Y1 = 0F;
            this.mLinieSeitenFuss.Y2 = 0F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Arial; font-size: 8pt; vertical-align: middle";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.07362206F;
            this.mLabelFuss.Width = 3.109843F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 6.418898F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
            this.mReportInfoFuss.Top = 0.07362205F;
            this.mReportInfoFuss.Width = 2.681889F;
            // 
            // GruppenKopfOrganisation
            // 
            this.GruppenKopfOrganisation.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxGruppenNameOrganisation});
            this.GruppenKopfOrganisation.DataField = "OrganisationID";
            this.GruppenKopfOrganisation.KeepTogether = true;
            this.GruppenKopfOrganisation.Name = "GruppenKopfOrganisation";
            // 
            // mTextBoxGruppenNameOrganisation
            // 
            this.mTextBoxGruppenNameOrganisation.ClassName = "GruppenKopf1";
            this.mTextBoxGruppenNameOrganisation.DataField = "OrganisationName";
            this.mTextBoxGruppenNameOrganisation.Height = 0.2F;
            this.mTextBoxGruppenNameOrganisation.Left = 0F;
            this.mTextBoxGruppenNameOrganisation.Name = "mTextBoxGruppenNameOrganisation";
            this.mTextBoxGruppenNameOrganisation.Style = "background-color: Gainsboro; font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxGruppenNameOrganisation.Text = "Musterorganisation";
            this.mTextBoxGruppenNameOrganisation.Top = 0F;
            this.mTextBoxGruppenNameOrganisation.Width = 9.100787F;
            // 
            // GruppenFussOrganisation
            // 
            this.GruppenFussOrganisation.Height = 0.08333334F;
            this.GruppenFussOrganisation.Name = "GruppenFussOrganisation";
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "Spaltenüberschrift";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "font-family: Arial; font-size: 8pt; vertical-align: middle";
            this.mLabelTotal.Text = "Total:";
            this.mLabelTotal.Top = 3.72529E-09F;
            this.mLabelTotal.Width = 0.9374014F;
            // 
            // mTextBoxProjektwertTotal
            // 
            this.mTextBoxProjektwertTotal.ClassName = "GruppenFuss1";
            this.mTextBoxProjektwertTotal.Height = 0.2F;
            this.mTextBoxProjektwertTotal.Left = 6.418898F;
            this.mTextBoxProjektwertTotal.Name = "mTextBoxProjektwertTotal";
            this.mTextBoxProjektwertTotal.OutputFormat = resources.GetString("mTextBoxProjektwertTotal.OutputFormat");
            this.mTextBoxProjektwertTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
            this.mTextBoxProjektwertTotal.Text = "(!) n/d";
            this.mTextBoxProjektwertTotal.Top = 0.0003937045F;
            this.mTextBoxProjektwertTotal.Width = 1.062203F;
            // 
            // mTextBoxProjektUmsatzTotal
            // 
            this.mTextBoxProjektUmsatzTotal.ClassName = "GruppenFuss1";
            this.mTextBoxProjektUmsatzTotal.Height = 0.2F;
            this.mTextBoxProjektUmsatzTotal.Left = 7.485827F;
            this.mTextBoxProjektUmsatzTotal.Name = "mTextBoxProjektUmsatzTotal";
            this.mTextBoxProjektUmsatzTotal.OutputFormat = resources.GetString("mTextBoxProjektUmsatzTotal.OutputFormat");
            this.mTextBoxProjektUmsatzTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
            this.mTextBoxProjektUmsatzTotal.Text = "(!) n/d";
            this.mTextBoxProjektUmsatzTotal.Top = 0.0007874044F;
            this.mTextBoxProjektUmsatzTotal.Width = 0.8645668F;
            // 
            // mTextBoxZeitaufwandTotal
            // 
            this.mTextBoxZeitaufwandTotal.ClassName = "GruppenFuss1";
            this.mTextBoxZeitaufwandTotal.DataField = "Aufwand";
            this.mTextBoxZeitaufwandTotal.Height = 0.2F;
            this.mTextBoxZeitaufwandTotal.Left = 8.350393F;
            this.mTextBoxZeitaufwandTotal.Name = "mTextBoxZeitaufwandTotal";
            this.mTextBoxZeitaufwandTotal.OutputFormat = resources.GetString("mTextBoxZeitaufwandTotal.OutputFormat");
            this.mTextBoxZeitaufwandTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
            this.mTextBoxZeitaufwandTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxZeitaufwandTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxZeitaufwandTotal.Text = "(!) n/d";
            this.mTextBoxZeitaufwandTotal.Top = 3.72529E-09F;
            this.mTextBoxZeitaufwandTotal.Width = 0.7503939F;
            // 
            // mLinieTotalProjektwert1
            // 
            this.mLinieTotalProjektwert1.Height = 0.0002295971F;
            this.mLinieTotalProjektwert1.Left = 6.835039F;
            this.mLinieTotalProjektwert1.LineWeight = 1F;
            this.mLinieTotalProjektwert1.Name = "mLinieTotalProjektwert1";
            this.mLinieTotalProjektwert1.Top = 0.2716535F;
            this.mLinieTotalProjektwert1.Width = 0.645884F;
            this.mLinieTotalProjektwert1.X1 = 6.835039F;
            this.mLinieTotalProjektwert1.X2 = 7.480923F;
            this.mLinieTotalProjektwert1.Y1 = 0.2716535F;
            this.mLinieTotalProjektwert1.Y2 = 0.2718831F;
            // 
            // mLinieTotalProjektwert2
            // 
            this.mLinieTotalProjektwert2.Height = 0.0002295971F;
            this.mLinieTotalProjektwert2.Left = 6.834957F;
            this.mLinieTotalProjektwert2.LineWeight = 1F;
            this.mLinieTotalProjektwert2.Name = "mLinieTotalProjektwert2";
            this.mLinieTotalProjektwert2.Top = 0.3136647F;
            this.mLinieTotalProjektwert2.Width = 0.645884F;
            this.mLinieTotalProjektwert2.X1 = 6.834957F;
            this.mLinieTotalProjektwert2.X2 = 7.480841F;
            this.mLinieTotalProjektwert2.Y1 = 0.3136647F;
            this.mLinieTotalProjektwert2.Y2 = 0.3138943F;
            // 
            // mLinieTotalUmsatz1
            // 
            this.mLinieTotalUmsatz1.Height = 0.0002295971F;
            this.mLinieTotalUmsatz1.Left = 7.704413F;
            this.mLinieTotalUmsatz1.LineWeight = 1F;
            this.mLinieTotalUmsatz1.Name = "mLinieTotalUmsatz1";
            this.mLinieTotalUmsatz1.Top = 0.2713746F;
            this.mLinieTotalUmsatz1.Width = 0.645885F;
            this.mLinieTotalUmsatz1.X1 = 7.704413F;
            this.mLinieTotalUmsatz1.X2 = 8.350298F;
            this.mLinieTotalUmsatz1.Y1 = 0.2713746F;
            this.mLinieTotalUmsatz1.Y2 = 0.2716042F;
            // 
            // mLinieTotalUmsatz2
            // 
            this.mLinieTotalUmsatz2.Height = 0.0002295971F;
            this.mLinieTotalUmsatz2.Left = 7.70433F;
            this.mLinieTotalUmsatz2.LineWeight = 1F;
            this.mLinieTotalUmsatz2.Name = "mLinieTotalUmsatz2";
            this.mLinieTotalUmsatz2.Top = 0.3133858F;
            this.mLinieTotalUmsatz2.Width = 0.645884F;
            this.mLinieTotalUmsatz2.X1 = 7.70433F;
            this.mLinieTotalUmsatz2.X2 = 8.350214F;
            this.mLinieTotalUmsatz2.Y1 = 0.3133858F;
            this.mLinieTotalUmsatz2.Y2 = 0.3136154F;
            // 
            // mLInieTotalZeitaufwand1
            // 
            this.mLInieTotalZeitaufwand1.Height = 0.0002295971F;
            this.mLInieTotalZeitaufwand1.Left = 8.454807F;
            this.mLInieTotalZeitaufwand1.LineWeight = 1F;
            this.mLInieTotalZeitaufwand1.Name = "mLInieTotalZeitaufwand1";
            this.mLInieTotalZeitaufwand1.Top = 0.2717685F;
            this.mLInieTotalZeitaufwand1.Width = 0.6458845F;
            this.mLInieTotalZeitaufwand1.X1 = 8.454807F;
            this.mLInieTotalZeitaufwand1.X2 = 9.100692F;
            this.mLInieTotalZeitaufwand1.Y1 = 0.2717685F;
            this.mLInieTotalZeitaufwand1.Y2 = 0.2719981F;
            // 
            // mLInieTotalZeitaufwand2
            // 
            this.mLInieTotalZeitaufwand2.Height = 0.0002296865F;
            this.mLInieTotalZeitaufwand2.Left = 8.454724F;
            this.mLInieTotalZeitaufwand2.LineWeight = 1F;
            this.mLInieTotalZeitaufwand2.Name = "mLInieTotalZeitaufwand2";
            this.mLInieTotalZeitaufwand2.Top = 0.3137795F;
            this.mLInieTotalZeitaufwand2.Width = 0.6458836F;
            this.mLInieTotalZeitaufwand2.X1 = 8.454724F;
            this.mLInieTotalZeitaufwand2.X2 = 9.100608F;
            this.mLInieTotalZeitaufwand2.Y1 = 0.3137795F;
            this.mLInieTotalZeitaufwand2.Y2 = 0.3140092F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektnummer,
            this.mTextBoxProjektName,
            this.mTextBoxProjektstatus,
            this.mTextBoxErstelldatum,
            this.mTextBoxProjektleiterDetail,
            this.mTextBoxProjektwert,
            this.mTextBoxProjektUmsatz,
            this.mTextBoxZeitaufwand});
            this.Detail.Height = 0.3479166F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxProjektnummer
            // 
            this.mTextBoxProjektnummer.DataField = "ProjektNummer";
            this.mTextBoxProjektnummer.Height = 0.2F;
            this.mTextBoxProjektnummer.Left = 0F;
            this.mTextBoxProjektnummer.Name = "mTextBoxProjektnummer";
            this.mTextBoxProjektnummer.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxProjektnummer.Text = "123";
            this.mTextBoxProjektnummer.Top = 0.04094488F;
            this.mTextBoxProjektnummer.Width = 0.8019684F;
            // 
            // mTextBoxProjektName
            // 
            this.mTextBoxProjektName.DataField = "ProjektName";
            this.mTextBoxProjektName.Height = 0.2F;
            this.mTextBoxProjektName.Left = 0.8019685F;
            this.mTextBoxProjektName.Name = "mTextBoxProjektName";
            this.mTextBoxProjektName.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxProjektName.Text = "Projektname";
            this.mTextBoxProjektName.Top = 0.04094488F;
            this.mTextBoxProjektName.Width = 2.307873F;
            // 
            // mTextBoxProjektstatus
            // 
            this.mTextBoxProjektstatus.DataField = "ProjektStatus";
            this.mTextBoxProjektstatus.Height = 0.2F;
            this.mTextBoxProjektstatus.Left = 3.109843F;
            this.mTextBoxProjektstatus.Name = "mTextBoxProjektstatus";
            this.mTextBoxProjektstatus.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxProjektstatus.Text = "Aktiv";
            this.mTextBoxProjektstatus.Top = 0.04094488F;
            this.mTextBoxProjektstatus.Width = 1.448032F;
            // 
            // mTextBoxErstelldatum
            // 
            this.mTextBoxErstelldatum.DataField = "ErstellDatum";
            this.mTextBoxErstelldatum.Height = 0.2F;
            this.mTextBoxErstelldatum.Left = 4.557874F;
            this.mTextBoxErstelldatum.Name = "mTextBoxErstelldatum";
            this.mTextBoxErstelldatum.OutputFormat = resources.GetString("mTextBoxErstelldatum.OutputFormat");
            this.mTextBoxErstelldatum.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxErstelldatum.Text = "01.01.1900";
            this.mTextBoxErstelldatum.Top = 0.04094488F;
            this.mTextBoxErstelldatum.Width = 0.8751975F;
            // 
            // mTextBoxProjektleiterDetail
            // 
            this.mTextBoxProjektleiterDetail.DataField = "ProjektLeiterNamen";
            this.mTextBoxProjektleiterDetail.Height = 0.2F;
            this.mTextBoxProjektleiterDetail.Left = 5.433071F;
            this.mTextBoxProjektleiterDetail.Name = "mTextBoxProjektleiterDetail";
            this.mTextBoxProjektleiterDetail.OutputFormat = resources.GetString("mTextBoxProjektleiterDetail.OutputFormat");
            this.mTextBoxProjektleiterDetail.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxProjektleiterDetail.Text = "Hans Muster, ...";
            this.mTextBoxProjektleiterDetail.Top = 0.04094488F;
            this.mTextBoxProjektleiterDetail.Width = 0.9858283F;
            // 
            // mTextBoxProjektwert
            // 
            this.mTextBoxProjektwert.DataField = "ProjektWert";
            this.mTextBoxProjektwert.Height = 0.2F;
            this.mTextBoxProjektwert.Left = 6.418898F;
            this.mTextBoxProjektwert.Name = "mTextBoxProjektwert";
            this.mTextBoxProjektwert.OutputFormat = resources.GetString("mTextBoxProjektwert.OutputFormat");
            this.mTextBoxProjektwert.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxProjektwert.Text = "(!) n/d";
            this.mTextBoxProjektwert.Top = 0.04133858F;
            this.mTextBoxProjektwert.Width = 1.066929F;
            // 
            // mTextBoxProjektUmsatz
            // 
            this.mTextBoxProjektUmsatz.DataField = "Umsatz";
            this.mTextBoxProjektUmsatz.Height = 0.2F;
            this.mTextBoxProjektUmsatz.Left = 7.485827F;
            this.mTextBoxProjektUmsatz.Name = "mTextBoxProjektUmsatz";
            this.mTextBoxProjektUmsatz.OutputFormat = resources.GetString("mTextBoxProjektUmsatz.OutputFormat");
            this.mTextBoxProjektUmsatz.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxProjektUmsatz.Text = "(!) n/d";
            this.mTextBoxProjektUmsatz.Top = 0.04173228F;
            this.mTextBoxProjektUmsatz.Width = 0.8645668F;
            // 
            // mTextBoxZeitaufwand
            // 
            this.mTextBoxZeitaufwand.DataField = "Aufwand";
            this.mTextBoxZeitaufwand.Height = 0.2F;
            this.mTextBoxZeitaufwand.Left = 8.350393F;
            this.mTextBoxZeitaufwand.Name = "mTextBoxZeitaufwand";
            this.mTextBoxZeitaufwand.OutputFormat = resources.GetString("mTextBoxZeitaufwand.OutputFormat");
            this.mTextBoxZeitaufwand.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxZeitaufwand.Text = "(!) n/d";
            this.mTextBoxZeitaufwand.Top = 0.04094488F;
            this.mTextBoxZeitaufwand.Width = 0.7503939F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftProjektNummer,
            this.mLinieSpaltenüberschriften,
            this.mLabelSpaltenüberschriftProjektName,
            this.mLabelSpaltenüberschriftProjektstatus,
            this.mLabelSpaltenüberschriftErstelldatum,
            this.mLabelSpaltenüberschriftProjektleiter,
            this.mLabelSpaltenüberschriftProjektwert,
            this.mLabelSpaltenüberschriftUmsatz,
            this.mLabelSpaltenüberschriftZeitaufwand});
            this.GruppenKopfSpaltenüberschriften.Height = 0.4786254F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxProjektwertTotal,
            this.mTextBoxProjektUmsatzTotal,
            this.mTextBoxZeitaufwandTotal,
            this.mLinieTotalProjektwert1,
            this.mLinieTotalProjektwert2,
            this.mLinieTotalUmsatz1,
            this.mLinieTotalUmsatz2,
            this.mLInieTotalZeitaufwand1,
            this.mLInieTotalZeitaufwand2,
            this.label1,
            this.label2});
            this.GruppenFussSpaltenüberschriften.Height = 0.8290354F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; vertical-align: middle";
            this.label1.Text = "(!): Nicht in numerischen Wert wandelbar";
            this.label1.Top = 0.3665354F;
            this.label1.Width = 2.682677F;
            // 
            // label2
            // 
            this.label2.ClassName = "Spaltenüberschrift";
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; vertical-align: middle";
            this.label2.Text = "n/d: Wert nicht definiert";
            this.label2.Top = 0.5665354F;
            this.label2.Width = 2.682677F;
            // 
            // B1025_Projektliste_Lornezo_AG
            // 
            this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.22431F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfOrganisation);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussOrganisation);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErstelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektwert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftUmsatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitaufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenNameOrganisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektwertTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektUmsatzTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitaufwandTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiterDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektwert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektUmsatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitaufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion Designer

        #region Nested Types

        /// <summary>
        /// One row of the report. It wraps a project together with the value and revenue texts and
        /// the booked time, all computed before the report runs.
        /// </summary>
        public class BerichtsDaten : IZusätzlicheAttribute
        {
            /// <summary>
            /// The wrapped project. Name, status, date and leader properties read it each time they
            /// are fetched, while value, revenue and booked time were fixed when the row was built.
            /// </summary>
            readonly TProject mProjekt;
            /// <summary>
            /// All texts and the duration are computed by ErzeugeBerichtsDaten and only stored
            /// here.
            /// </summary>
            public BerichtsDaten(TProject pProjekt, string pProjektWert, string pUmsatz, long pAufwand)
            {
                // The project reference is kept, not a copy of its fields.
                this.mProjekt = pProjekt;
                // These are display texts and may carry the "(!)" marker, so they cannot be summed
                // by the report.
                this.ProjektWert = pProjektWert;
                // The revenue text as built, possibly with a marker.
                this.Umsatz = pUmsatz;
                // Booked time as the sum of the entries' durations. The report's grand total adds
                // up this field.
                this.Aufwand = pAufwand;
            }

            /// <summary>
            /// Gives a data field access to the row object itself.
            /// </summary>
            public BerichtsDaten Instanz
            {
                // Returns the row itself.
                get { return this; }
            }

            /// <summary>
            /// ID der Organisation.
            /// </summary>
            public int OrganisationID
            {
                // Grouping uses this ID, while sorting uses OrganisationName.
                get { return this.mProjekt.Kunde.ID; }
            }

            /// <summary>
            /// Name der Organisation.
            /// </summary>
            public string OrganisationName
            {
                // The primary sort key. OrderBy on strings uses the default comparer, which
                // compares by the current culture.
                get { return this.mProjekt.Kunde.KundenName; }
            }

            /// <summary>
            /// Projektnummer.
            /// </summary>
            public int ProjektNummer
            {
                // The number is parsed again on each read, so sorting parses it once per
                // comparison.
                get
                {
                    int lNummer;
                    // NumberStyles.Integer allows surrounding whitespace and a leading sign. So "
                    // 42 " gives 42 and "-5" gives -5, which sorts before the -1 of non-numeric
                    // numbers. "P-12", or a number outside the int range, gives -1.
                    if (int.TryParse(mProjekt.StrProjectNo, NumberStyles.Integer, null, out lNummer))
                    {
                        // The parsed integer is what the sort uses, so "007" counts as 7.
                        return lNummer;
                    }
                    else
                    {
                        // Project numbers that are not integers map to -1. They sort before all
                        // others, and several of them keep no defined order among themselves.
                        return -1;
                    }
                }
            }

            /// <summary>
            /// Projektname.
            /// </summary>
            public string ProjektName
            {
                // The name is shown as stored on the project.
                get { return this.mProjekt.StrProjectName; }
            }

            /// <summary>
            /// Projektstatus.
            /// </summary>
            public string ProjektStatus
            {
                // The status designation, not an ID, so the column shows readable text.
                get { return this.mProjekt.Status.Bezeichnung; }
            }

            /// <summary>
            /// Erstelldatum.
            /// </summary>
            public DateTime ErstellDatum
            {
                // Only the date is kept, so the time of creation is not shown.
                get { return this.mProjekt.DtCreation.Date; }
            }

            /// <summary>
            /// String.Join places each leader's full name on its own line.
            /// </summary>
            public string ProjektLeiterNamen
            {
                // Each leader goes on its own line. A project without leaders gives an empty
                // string.
                get { return String.Join(Environment.NewLine, this.mProjekt.Leiter().Select(lLeiter => lLeiter.GanzerName)); }
            }

            /// <summary>
            /// Projektwert.
            /// </summary>
            public string ProjektWert { get; private set; }

            /// <summary>
            /// Umsatz.
            /// </summary>
            public string Umsatz { get; private set; }

            /// <summary>
            /// Zeitaufwand.
            /// </summary>
            public long Aufwand { get; private set; }

            /// <summary>
            /// Liefert den Attributwert eines bestimmten Attributes.
            /// </summary>
            /// <param name="pAttributID">Attribut-ID</param>
            /// <returns>Attributwert</returns>
            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                // Without a project, an empty attribute value is returned instead of failing.
                if (this.mProjekt == null)
                    return new KeinAttributWert();

                // Reads from the project itself, so BerichtsDaten answers attribute queries for
                // the wrapped project.
                return this.mProjekt.LiefereAttributWert(pAttributID);
            }

            /// <summary>
            /// Liefert den Attributwertformatiert als Zeichenkette.
            /// </summary>
            /// <param name="pAttributID">Attribut-ID</param>
            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                // The formatted text comes from LiefereAttributWert, so a row without a project
                // yields the formatted text of an empty attribute value.
                return this.LiefereAttributWert(pAttributID).WertFormatiert;
            }
        }

        #endregion Nested Types

    }
}
