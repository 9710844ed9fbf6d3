/*
 * Builds an ActiveReports section report that lists the projects of one customer that have time
 * entries in a chosen period, with one group per project. ErzeugeDecorator has to run before
 * Initialisiere, and SetzeDatenquelle(Filterkriterien) then loads the filtered entries, groups
 * them into BerichtsDaten rows and records the grouping and display choice in fields. During a
 * run, ReportStart fills the header texts and column visibility through the decorator. FetchData
 * lets the decorator advance the current record, and the subreport group header reads that record
 * to bind an embedded breakdown. ZeigeAnMitFilter opens a filter dialog preset to the current
 * month, with combo boxes for grouping and display.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

    /// <summary>
    /// Implements IBericht for the host that lists and runs reports and IBerichtEreignisse for the
    /// section events; both sides share state only through mDecorator and the fields set in
    /// ErzeugeBerichtsDaten.
    /// </summary>
    public class B1030_StundenrapportAllerProjekteEinesKunden_LornezoAG : 
        SectionReport, 
        IBericht, 
        IBerichtEreignisse
    {
        #region "constants"

        /// <summary>
        /// Entry of the display combo box. It pairs a caption with the ID that ends up in the
        /// filter criterion.
        /// </summary>
        private class BerichtAnzeige : IListenObjekt
        {
            /// <summary>
            /// These IDs are the values the display combo box writes into the B1030_Auswertung
            /// criterion, and ErzeugeBerichtsDaten compares against BetragID. Changing one of them
            /// without the other changes which option shows amounts.
            /// </summary>
            public const int BetragID = 1000;
            public const int DauerID = 1001;

            /// <summary>
            /// Kosten and Zeit are shared static instances handed to every dialog, and their
            /// setters are public, so a change through DisplayMember or ValueMember would carry
            /// over to every later dialog.
            /// </summary>
            public static readonly BerichtAnzeige Kosten = new BerichtAnzeige("Betrag [CHF] anzeigen", BerichtAnzeige.BetragID);
            public static readonly BerichtAnzeige Zeit = new BerichtAnzeige("Dauer anzeigen", BerichtAnzeige.DauerID);

            private string mBezeichnung;
            private int mID;

            #region Constructors

            /// <summary>
            /// The constructor is private, so Kosten and Zeit are the only instances that exist.
            /// </summary>
            private BerichtAnzeige(string pBezeichnung, int pID)
            {
                this.mBezeichnung = pBezeichnung;
                this.mID = pID;
            }

            #endregion

            #region IListenObjekt Implementation

            /// <summary>
            /// Returns the caption passed to the constructor unless the setter has replaced it.
            /// </summary>
            public string DisplayMember
            {
                set
                {
                    this.mBezeichnung = value;
                }

                get
                {
                    return this.mBezeichnung;
                }
            }

            /// <summary>
            /// Returns the entry itself, typed as the interface.
            /// </summary>
            public IListenObjekt Instanz
            {
                get
                {
                    return this;
                }
            }

            /// <summary>
            /// Holds BetragID or DauerID for the two predefined entries; this number is what ends
            /// up in the criterion's Zahl.
            /// </summary>
            public int ValueMember
            {
                set
                {
                    this.mID = value;
                }

                get
                {
                    return this.mID;
                }
            }

            #endregion
        }

        /// <summary>
        /// Placeholder that ProjektWert and Umsatz print when a free field is empty or whitespace.
        /// </summary>
        private const string WertNichtDefiniert = "n/d";

        #endregion
        #region "classes"

        /// <summary>
        /// One row of the main report: a project together with its time entries in the period. Its
        /// properties are bound by name to the text boxes in the project group header.
        /// </summary>
        public class BerichtsDaten : IZusätzlicheAttribute
        {
            #region "fields"

            /// <summary>
            /// Project of this row, taken from the group key in ErzeugeBerichtsDaten.
            /// </summary>
            readonly TProject mProjekt;
            /// <summary>
            /// Entries of this project inside the filter period; every total and sorted list below
            /// enumerates this sequence again on each access.
            /// </summary>
            readonly IEnumerable<TTimeService> mZeitleistungenZuProjekt;

            #endregion

            #region constructors

            /// <summary>
            /// Stores both arguments as given, without sorting or filtering them.
            /// </summary>
            public BerichtsDaten(TProject pProjekt, IEnumerable<TTimeService> pZeitleistungenZuProjekt)
            {
                mProjekt = pProjekt;
                mZeitleistungenZuProjekt = pZeitleistungenZuProjekt;
            }

            #endregion
            #region fields

            /// <summary>
            /// Returns this row itself, typed as BerichtsDaten.
            /// </summary>
            public BerichtsDaten Instanz 
            { 
                get
                {
                    return this;
                }
            }

            /// <summary>
            /// GruppenKopfProjekt groups on this field by name, and since ErzeugeBerichtsDaten
            /// builds one row per project, each row starts a new project group.
            /// </summary>
            public int ProjektID
            {
                get
                {
                    return mProjekt.ID;
                }
            }

            /// <summary>
            /// Bound to mTextBoxProjektName and used as the second sort key after ProjektNummer.
            /// </summary>
            public string ProjektName
            {
                get
                {
                    return mProjekt.NameMitProjektNummer;
                }
            }

            /// <summary>
            /// Parses the textual project number so sorting is numeric: "10" sorts after "9", which
            /// a string sort would not do. Empty or non-numeric numbers return -1.
            /// </summary>
            public int ProjektNummer
            {
                get
                {
                    int lProjektNummer;

                    // NumberStyles.Integer allows leading and trailing whitespace and a leading
                    // sign, and a null provider means the current culture. For example, " 12 "
                    // parses as 12 and "-5" as -5, so a project numbered "-5" sorts before those
                    // that fall back to -1, while "P12" fails and returns -1.
                    if (Int32.TryParse(mProjekt.StrProjectNo, System.Globalization.NumberStyles.Integer, null, out lProjektNummer))
                    {
                        return lProjektNummer;
                    }
                    else
                    {
                        return -1;
                    }
                }
            }

            public long DauerProjekt
            {
                get
                {
                    // These sums run over only the entries of this project inside the filter
                    // period. For an empty sequence they return 0.
                    return mZeitleistungenZuProjekt.Sum(x => x.LDuration);
                }
            }

            public long DauerVerrechenbarProjekt
            {
                get
                {
                    return mZeitleistungenZuProjekt.Sum(x => x.LDurationInvoiced);
                }
            }

            /// <summary>
            /// Decimal sum of NettoBetrag; for example, entries of 120.50 and 79.50 give 200.00.
            /// </summary>
            public decimal BetragProjekt
            {
                get
                {
                    return mZeitleistungenZuProjekt.Sum(x => x.NettoBetrag);
                }
            }

            public string ProjektWert
            {
                get
                {
                    // Free field 3 is read as the project value column. An empty or whitespace
                    // value prints as "n/d" instead of a blank cell.
                    var lFreiesFeldUsedAttributeID = TProject.LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.Text);

                    string lFreiesFeldUsedAttributWert = mProjekt.LiefereAttributWert(lFreiesFeldUsedAttributeID).WertZeichen;
                    // Whitespace is tested but not trimmed from the value that is returned. For
                    // example, "   " gives "n/d" and " 42 " is returned with its spaces.
                    if (String.IsNullOrWhiteSpace(lFreiesFeldUsedAttributWert))
                    {
                        return B1030_StundenrapportAllerProjekteEinesKunden_LornezoAG.WertNichtDefiniert;
                    }
                    else
                    {
                        return lFreiesFeldUsedAttributWert;
                    }
                }
            }

            /// <summary>
            /// Bound to mTextBoxFreiesFeldProjekt4 through its DataField, while ProjektWert feeds
            /// mTextBoxFreiesFeldProjekt3.
            /// </summary>
            public string Umsatz
            {
                get
                {
                    // Free field 4 is read as the revenue column and handled like field 3. The
                    // value is the stored text, and the sum of time entries is not used.
                    var lFreiesFeldUsed4AttributeID = TProject.LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.Text);

                    string lFreiesFeldUsed4AttributWert = mProjekt.LiefereAttributWert(lFreiesFeldUsed4AttributeID).WertZeichen;
                    if (String.IsNullOrWhiteSpace(lFreiesFeldUsed4AttributWert))
                    {
                        return B1030_StundenrapportAllerProjekteEinesKunden_LornezoAG.WertNichtDefiniert;
                    }
                    else
                    {
                        return lFreiesFeldUsed4AttributWert;
                    }
                }
            }

            public bool HatProjektZeitleistungen
            {
                get
                {
                    // Count() runs through the whole sequence. Any() would be enough to answer
                    // whether an entry exists.
                    return (mZeitleistungenZuProjekt.Count() > 0);
                }
            }

            #endregion
            #region sorted runtime collections

            /// <summary>
            /// Each of these sorted lists is rebuilt on every access, and the sort keys decide the
            /// sequence the embedded breakdown shows. The first key must match the grouping of that
            /// breakdown, or its group breaks would repeat.
            /// </summary>
            public List<TTimeService> ZeitleistungenGruppiertNachMitarbeiter
            {
                get
                {
                    // Orders the entries by employee, then by day, then by activity. LINQ orderby
                    // is stable, so entries that tie on all three keys keep the order of the
                    // source sequence.
                    return (from lZeitleistung in mZeitleistungenZuProjekt
                           orderby
                                   lZeitleistung.MitarbeiterID,
                                   lZeitleistung.DatumOhneZeit,
                                   lZeitleistung.TätigkeitsID
                           select lZeitleistung
                    ).ToList();
                }
            }

            public List<TTimeService> ZeitleistungenGruppiertNachProjektgruppe
            {
                get
                {
                    // The first key reads the type ID of each entry's own project. This is the
                    // list that BerichtEreignis_GruppenKopfUnterbericht_Format hands to the
                    // project group subreport.
                    return (from lZeitleistung in mZeitleistungenZuProjekt
                            orderby
                                    lZeitleistung.Projekt.TProjectType.ID,
                                    lZeitleistung.DatumOhneZeit,
                                    lZeitleistung.MitarbeiterID,
                                    lZeitleistung.TätigkeitsID
                            select lZeitleistung
                    ).ToList();
                }
            }

            public List<TTimeService> ZeitleistungenGruppiertNachTätigkeit
            {
                get
                {
                    // Orders the entries by activity first, then by day and employee.
                    return (from lZeitleistung in mZeitleistungenZuProjekt
                            orderby
                                    lZeitleistung.TätigkeitsID,
                                    lZeitleistung.DatumOhneZeit,
                                    lZeitleistung.MitarbeiterID
                            select lZeitleistung
                    ).ToList();
                }
            }

            #endregion
            #region implementation of IZusätzlicheAttribute

            public Cytanex.TimeSafeLeistungserfassung.Daten.AttributWert LiefereAttributWert(Guid pAttributID)
            {
                // When there is no project, this returns a KeinAttributWert object instead of
                // null, so callers can read WertFormatiert without a null check.
                return mProjekt == null ? new KeinAttributWert() : mProjekt.LiefereAttributWert(pAttributID);
            }

            /// <summary>
            /// Because LiefereAttributWert returns a KeinAttributWert when there is no project,
            /// this call always has an object to read WertFormatiert from.
            /// </summary>
            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }

            #endregion
        }

        #endregion
        #region properties

        /// <summary>
        /// Set only in ErzeugeBerichtsDaten; until SetzeDatenquelle(Filterkriterien) has run, it
        /// holds the enum's default value.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtGruppierung.Konstanten Gruppierung 
        {
            get
            {
                return this.mGruppierung;
            }
        }

        /// <summary>
        /// True only when ErzeugeBerichtsDaten found BetragID in the display criterion, and false
        /// before the first call.
        /// </summary>
        public bool BeträgeAnzeigen
        {
            get
            {
                return this.mBeträgeAnzeigen;
            }
        }

        #endregion
        #region "fields"

        B1030_StundenrapportAllerProjekteEinesKunden_LornezoAG mReport;

        Cytanex.TimeSafeLeistungserfassung.Daten.BerichtGruppierung.Konstanten mGruppierung;

        bool mBeträgeAnzeigen;

        /// <summary>
        /// Created by ErzeugeDecorator and replaced by each later call. It carries the filter
        /// criteria, the context and the current record, and every handler sets control texts and
        /// visibility through it.
        /// </summary>
        protected BerichtDecorator mDecorator;

        #endregion
        #region Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the container only on an explicit Dispose, not from a finalizer, then lets
            // SectionReport release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Detail has zero height and no controls, so each row prints only through the project
        /// group header and the subreport group header.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        /// <summary>
        /// Its design-time text is replaced at ReportStart by BildeBerichtFussText.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        /// <summary>
        /// Prints the page number and page count through its FormatString.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisation;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
        /// <summary>
        /// The design-time placeholder is overwritten at ReportStart with the customer name, or
        /// with an empty string when there is no customer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisation;
        /// <summary>
        /// Receives the period text built from the filter criteria at ReportStart.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        /// <summary>
        /// Groups on ProjektID and keeps the header with the first detail. It has a gray background
        /// with white text controls.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
        /// <summary>
        /// Inner group that comes after the project header in section order. Its Format event binds
        /// the per-project subreport, and CanShrink lets the section collapse when the subreport
        /// stays empty.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterbericht;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterbericht;
        /// <summary>
        /// Has no report at design time and only a placeholder name.
        /// BerichtEreignis_GruppenKopfUnterbericht_Format resets it and assigns it for each
        /// project.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZeitleistungenGruppiert;
        /// <summary>
        /// ReportStart shows or hides the two free-field boxes and their headings as one unit.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFreiesFeldProjekt4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFreiesFeldProjekt3;
        /// <summary>
        /// The heading text is replaced by the configured attribute name when that attribute
        /// exists.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFreiesTextFeldProjekt4;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFreiesTextFeldProjekt3;
        /// <summary>
        /// The image bytes come from the compiled resources, and Zoom scales the image to fit its
        /// box.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture mLogo;
        #endregion

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1030_StundenrapportAllerProjekteEinesKunden_LornezoAG));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelOrganisation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxOrganisation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFreiesFeldProjekt4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFreiesFeldProjekt3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mSubReportZeitleistungenGruppiert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.GruppenFussUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesFeldProjekt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesFeldProjekt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFreiesTextFeldProjekt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFreiesTextFeldProjekt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelOrganisation,
            this.mLabelZeitraum,
            this.mTextBoxOrganisation,
            this.mTextBoxZeitraum,
            this.mLinieBerichtKopf,
            this.mLogo});
            this.BerichtKopf.Height = 1.25F;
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
            this.mLabelReportTitel.Text = "Stundenrapport";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 6.010236F;
            // 
            // mLabelOrganisation
            // 
            this.mLabelOrganisation.Height = 0.2F;
            this.mLabelOrganisation.HyperLink = null;
            this.mLabelOrganisation.Left = 0F;
            this.mLabelOrganisation.Name = "mLabelOrganisation";
            this.mLabelOrganisation.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mLabelOrganisation.Text = "Organisation:";
            this.mLabelOrganisation.Top = 0.542126F;
            this.mLabelOrganisation.Width = 1.177165F;
            // 
            // mLabelZeitraum
            // 
            this.mLabelZeitraum.Height = 0.2F;
            this.mLabelZeitraum.HyperLink = null;
            this.mLabelZeitraum.Left = 0F;
            this.mLabelZeitraum.Name = "mLabelZeitraum";
            this.mLabelZeitraum.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mLabelZeitraum.Text = "Zeitraum:";
            this.mLabelZeitraum.Top = 0.7421259F;
            this.mLabelZeitraum.Width = 1.177165F;
            // 
            // mTextBoxOrganisation
            // 
            this.mTextBoxOrganisation.Height = 0.2F;
            this.mTextBoxOrganisation.Left = 1.177166F;
            this.mTextBoxOrganisation.Name = "mTextBoxOrganisation";
            this.mTextBoxOrganisation.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxOrganisation.Text = "Musterorganisation";
            this.mTextBoxOrganisation.Top = 0.542126F;
            this.mTextBoxOrganisation.Width = 2.853937F;
            // 
            // mTextBoxZeitraum
            // 
            this.mTextBoxZeitraum.Height = 0.2F;
            this.mTextBoxZeitraum.Left = 1.177166F;
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            this.mTextBoxZeitraum.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxZeitraum.Text = "01.01.1900 - 31.12.9999";
            this.mTextBoxZeitraum.Top = 0.7421259F;
            this.mTextBoxZeitraum.Width = 2.853937F;
            // 
            // mLinieBerichtKopf
            // 
            this.mLinieBerichtKopf.Height = 0F;
            this.mLinieBerichtKopf.Left = 0F;
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.Top = 1.104331F;
            this.mLinieBerichtKopf.Width = 9.756694F;
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 9.756694F;
            this.mLinieBerichtKopf.Y1 = 1.104331F;
            this.mLinieBerichtKopf.Y2 = 1.104331F;
            // 
            // mLogo
            // 
            this.mLogo.Height = 0.4397638F;
            this.mLogo.HyperLink = null;
            this.mLogo.ImageBytes = ((byte[])(resources.GetObject("mLogo.ImageBytes")));
            this.mLogo.Left = 6.938976F;
            this.mLogo.Name = "mLogo";
            this.mLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.mLogo.Top = 0F;
            this.mLogo.Width = 2.343701F;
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
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenFuss,
            this.mLabelFuss,
            this.mReportInfoFuss});
            this.SeitenFuss.Height = 0.2736221F;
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
            this.mReportInfoFuss.Left = 6.600787F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
            this.mReportInfoFuss.Top = 0.07362205F;
            this.mReportInfoFuss.Width = 2.681889F;
            // 
            // GruppenKopfProjekt
            // 
            this.GruppenKopfProjekt.BackColor = System.Drawing.Color.Gray;
            this.GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektName,
            this.mTextBoxFreiesFeldProjekt4,
            this.mTextBoxFreiesFeldProjekt3,
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt3,
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt4});
            this.GruppenKopfProjekt.DataField = "ProjektID";
            this.GruppenKopfProjekt.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfProjekt.Height = 0.4895833F;
            this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
            // 
            // mTextBoxProjektName
            // 
            this.mTextBoxProjektName.ClassName = "GruppenKopf1";
            this.mTextBoxProjektName.DataField = "ProjektName";
            this.mTextBoxProjektName.Height = 0.4625984F;
            this.mTextBoxProjektName.Left = 0F;
            this.mTextBoxProjektName.Name = "mTextBoxProjektName";
            this.mTextBoxProjektName.Style = "color: White; font-family: Arial; font-size: 9.75pt; vertical-align: top";
            this.mTextBoxProjektName.Text = "Musterprojekt";
            this.mTextBoxProjektName.Top = 0F;
            this.mTextBoxProjektName.Width = 5.329527F;
            // 
            // mTextBoxFreiesFeldProjekt4
            // 
            this.mTextBoxFreiesFeldProjekt4.CanShrink = true;
            this.mTextBoxFreiesFeldProjekt4.DataField = "Umsatz";
            this.mTextBoxFreiesFeldProjekt4.Height = 0.1582677F;
            this.mTextBoxFreiesFeldProjekt4.Left = 8.48189F;
            this.mTextBoxFreiesFeldProjekt4.Name = "mTextBoxFreiesFeldProjekt4";
            this.mTextBoxFreiesFeldProjekt4.OutputFormat = resources.GetString("mTextBoxFreiesFeldProjekt4.OutputFormat");
            this.mTextBoxFreiesFeldProjekt4.Style = "color: White; font-family: Arial; font-size: 8pt; text-align: right; vertical-al" +
    "ign: top";
            this.mTextBoxFreiesFeldProjekt4.Text = "2500";
            this.mTextBoxFreiesFeldProjekt4.Top = 0.3043307F;
            this.mTextBoxFreiesFeldProjekt4.Width = 0.800787F;
            // 
            // mTextBoxFreiesFeldProjekt3
            // 
            this.mTextBoxFreiesFeldProjekt3.CanShrink = true;
            this.mTextBoxFreiesFeldProjekt3.DataField = "ProjektWert";
            this.mTextBoxFreiesFeldProjekt3.Height = 0.1582677F;
            this.mTextBoxFreiesFeldProjekt3.Left = 7.581496F;
            this.mTextBoxFreiesFeldProjekt3.Name = "mTextBoxFreiesFeldProjekt3";
            this.mTextBoxFreiesFeldProjekt3.OutputFormat = resources.GetString("mTextBoxFreiesFeldProjekt3.OutputFormat");
            this.mTextBoxFreiesFeldProjekt3.Style = "color: White; font-family: Arial; font-size: 8pt; text-align: right; vertical-al" +
    "ign: top";
            this.mTextBoxFreiesFeldProjekt3.Text = "9999";
            this.mTextBoxFreiesFeldProjekt3.Top = 0.3043307F;
            this.mTextBoxFreiesFeldProjekt3.Width = 0.9003956F;
            // 
            // mLabelSpaltenüberschriftFreiesTextFeldProjekt4
            // 
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt4.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt4.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt4.HyperLink = null;
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt4.Left = 8.48189F;
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt4.Name = "mLabelSpaltenüberschriftFreiesTextFeldProjekt4";
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt4.Style = "color: White; font-family: Arial; font-size: 8pt; text-align: right; vertical-al" +
    "ign: top";
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt4.Text = "BeschriftungFreiesTextFeldProjekt4";
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt4.Top = 0F;
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt4.Width = 0.800787F;
            // 
            // mLabelSpaltenüberschriftFreiesTextFeldProjekt3
            // 
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt3.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt3.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt3.HyperLink = null;
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt3.Left = 7.581496F;
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt3.Name = "mLabelSpaltenüberschriftFreiesTextFeldProjekt3";
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt3.Style = "color: White; font-family: Arial; font-size: 8pt; text-align: right; vertical-al" +
    "ign: top";
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt3.Text = "BeschriftungFreiesTextFeldProjekt3";
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt3.Top = 0F;
            this.mLabelSpaltenüberschriftFreiesTextFeldProjekt3.Width = 0.9003936F;
            // 
            // GruppenFussProjekt
            // 
            this.GruppenFussProjekt.Height = 0.2104166F;
            this.GruppenFussProjekt.Name = "GruppenFussProjekt";
            // 
            // GruppenKopfUnterbericht
            // 
            this.GruppenKopfUnterbericht.CanShrink = true;
            this.GruppenKopfUnterbericht.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportZeitleistungenGruppiert});
            this.GruppenKopfUnterbericht.Height = 0.9272147F;
            this.GruppenKopfUnterbericht.KeepTogether = true;
            this.GruppenKopfUnterbericht.Name = "GruppenKopfUnterbericht";
            // 
            // mSubReportZeitleistungenGruppiert
            // 
            this.mSubReportZeitleistungenGruppiert.CloseBorder = false;
            this.mSubReportZeitleistungenGruppiert.Height = 0.7602363F;
            this.mSubReportZeitleistungenGruppiert.Left = 0F;
            this.mSubReportZeitleistungenGruppiert.Name = "mSubReportZeitleistungenGruppiert";
            this.mSubReportZeitleistungenGruppiert.Report = null;
            this.mSubReportZeitleistungenGruppiert.ReportName = "B1030_xx_ZeitleistungenGruppiertNachXXXX";
            this.mSubReportZeitleistungenGruppiert.Top = 0.07322834F;
            this.mSubReportZeitleistungenGruppiert.Width = 9.756694F;
            // 
            // GruppenFussUnterbericht
            // 
            this.GruppenFussUnterbericht.Height = 0F;
            this.GruppenFussUnterbericht.Name = "GruppenFussUnterbericht";
            // 
            // B1030_StundenrapportAllerProjekteEinesKunden_LornezoAG
            // 
            this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.756694F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfProjekt);
            this.Sections.Add(this.GruppenKopfUnterbericht);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussUnterbericht);
            this.Sections.Add(this.GruppenFussProjekt);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
                        "olor: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
                        "olor: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
                        "olor: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size" +
                        ": 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesFeldProjekt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFreiesFeldProjekt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFreiesTextFeldProjekt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFreiesTextFeldProjekt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Only builds the layout. No decorator exists yet, so ErzeugeDecorator must be called
        /// before Initialisiere or SetzeDatenquelle.
        /// </summary>
        public B1030_StundenrapportAllerProjekteEinesKunden_LornezoAG()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
            // mReport is this same instance, so mReport.Decorator and mDecorator refer to the same
            // decorator.
            this.mReport = this;
        }

        #region IBericht Implementation

        /// <summary>
        /// Null until ErzeugeDecorator has run.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                return this.mDecorator;
            }
        }

        /// <summary>
        /// Virtual, so a derived report can supply other icons.
        /// </summary>
        public virtual Bitmap SymbolKlein
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_16;
            }
        }

        public virtual Bitmap SymbolGross
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_32;
            }
        }

        /// <summary>
        /// False, and ExportiereInExcel throws NotSupportedException, so callers have to check this
        /// flag before exporting.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The as cast gives null when DataSource is not an IList, for example after
        /// SetzeDatenquelle&lt;T&gt;(T) has assigned a single non-list element.
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                return DataSource as IList;
            }

            set
            {
                DataSource = value;
            }
        }

        /// <summary>
        /// Virtual and always true here, so no rights check is made at this level.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Each call replaces the stored decorator, so criteria held by an earlier decorator are no
        /// longer used by this report.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition pBerichtsDefinition)
        {
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);

            return this.mDecorator;
        }

        public virtual void Initialisiere()
        {
            // ErzeugeDecorator has to run before Initialisiere, since every later step reads the
            // filter criteria and context through the decorator.
            if (this.mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Hands this report to the decorator, which then works with its sections and controls.
            this.mDecorator.Initialisiere(this);            
        }

        /// <summary>
        /// Requires ErzeugeDecorator to have run; with no decorator this call throws
        /// NullReferenceException.
        /// </summary>
        public void ReInitialisiere()
        {
            this.mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Compares the exact types, so a class derived from TProject or a concrete class
        /// implementing IKunde gives false, and a null argument throws.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return  pObjektTyp.Equals(typeof(TProject))
                    ||
                    pObjektTyp.Equals(typeof(IKunde));
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Marks this as a main report, unlike the B1030_02 subreport it embeds.
        /// </summary>
        public bool IstHauptbericht 
        { 
            get
            {
                return true;
            }
        }

        public bool IstIndividuell 
        { 
            get
            {
                return true;
            }
        }

        public bool IstVorschauVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Each data source row is a BerichtsDaten that wraps one TProject, which
        /// DatenquelleTypBasis names.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(BerichtsDaten);
            }
        }

        public Type DatenquelleTypBasis
        {
            get
            {
                return typeof(TProject);
            }
        }

        /// <summary>
        /// Accepts any criteria without checking them.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // A customer is required. Without one the criteria are rejected, because the report
            // lists projects of a single customer.
            if (pFilterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.Kunde, null) == null) return false;

            return true;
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
        /// The criteria are stored in the decorator first, so ReportStart later reads the same
        /// object that the data was built from.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Berichtsfilterdaten erzeugen und der Datenquelle zuweisen

            mDecorator.Filterkriterien = pFilterkriterien;

            List<BerichtsDaten> lBerichtsDaten = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
            // List<BerichtsDaten> matches T exactly, so overload resolution picks the generic
            // single-element overload. Both overloads assign DataSource directly, so the list
            // becomes the data source either way.
            SetzeDatenquelle(lBerichtsDaten);
        }

        private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
        {
            List<BerichtsDaten> lBerichtsDaten = new List<BerichtsDaten>();
            Filterkriterium lGruppierung = pFilterkriterien.LiefereKriterium(FilterkriteriumArt.Berichtsart);
            // The grouping combo box stores the chosen BerichtGruppierung constant as a number,
            // and the cast relies on those numbers matching the enum values.
            this.mGruppierung = (BerichtGruppierung.Konstanten)lGruppierung.Zahl;
            Filterkriterium lBetragAnzeigen = pFilterkriterien.LiefereKriterium(FilterkriteriumArt.B1030_Auswertung);
            // Only the exact value BetragID switches amounts on. Any other number, including
            // DauerID or an unset criterion, makes the report show durations.
            this.mBeträgeAnzeigen = (lBetragAnzeigen.Zahl == BerichtAnzeige.BetragID) ? true : false;

            // Time entries matching the filter are grouped by their project object, so each
            // BerichtsDaten row is one project with at least one entry in the period. A project
            // without booked time never appears, and HatProjektZeitleistungen is always true for
            // rows built here.
            IEnumerable<BerichtsDaten> lBerichtsDatenQuery = BcZeiteintrag.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.KEINE)
                                                                            .GroupBy(lZeitleistung => lZeitleistung.TProject)
                                                                            .Select(lGruppe => new BerichtsDaten(lGruppe.Key, lGruppe));

            // Projects are sorted by numeric project number first, then by name. Numbers that do
            // not parse all become -1, so such projects come before every numbered project and are
            // ordered among themselves by name only.
            lBerichtsDatenQuery = from lDatensatz in lBerichtsDatenQuery
                                    orderby 
                                        lDatensatz.ProjektNummer, 
                                        lDatensatz.ProjektName
                                    select lDatensatz;

            // AddRange runs the query once, and the query, grouping and sorting happen at this
            // point. The returned list is fixed, so a later Run reuses these rows until
            // SetzeDatenquelle is called again.
            lBerichtsDaten.AddRange(lBerichtsDatenQuery);

            return lBerichtsDaten;
        }

        /// <summary>
        /// Returns a new BerichtTyp on every read.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ
        {
            get
            {
                return new BerichtTyp(BerichtTyp.Konstanten.L);
            }
        }
   
        /// <summary>
        /// Zeigt den Bericht an, nachdem der FilterControl mit den letzten Daten gefüllt wird.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty criteria set, so only the month period and the dialog presets
            // below are filled in.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht an, nachdem der FilterControl mit den letzten Daten gefüllt wird.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Requires ErzeugeDecorator to have run. The passed criteria replace the decorator's
            // criteria before the period is rewritten.
            this.mDecorator.Filterkriterien = pFilterkriterien;

            // Datum-Von setzen
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ZeitAb);
            // Each call from the preview resets the period to the current calendar month,
            // overriding any period in the passed criteria. For example, opened on 15.03, the
            // period becomes 01.03 to 31.03.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ZeitAb, new Filterkriterium(DateTimeExtensions.ErsterTagDesMonats(DateTime.Today)));

            // Datum-Bis setzen
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ZeitBis);
            // As with the start date, the old end criterion is removed first, so the month end
            // becomes the end date in effect.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ZeitBis, new Filterkriterium(DateTimeExtensions.LetzterTagDesMonats(DateTime.Today)));


            // The using block disposes the dialog once ShowDialog returns, and the initializer
            // links the dialog to this report and the preview window.
            using (FilterDialogBasis lDialog = new FilterDialogB1030() { Bericht = this, Vorschaufenster = pVorschaufenster })
            {
                // Wird der Logikhandler den Controls zugewiesen, so werden die Datenquellen-Sammlungen automatisch bereitgestellt und gefüllt.
                IFilterControlsLogik lLogikhandler = new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls, mDecorator.Filterkriterien);

                // The logic handler must be assigned before the combo boxes are looked up below,
                // because the display control is obtained through it.
                lDialog.FilterControlsLogik = lLogikhandler;

                // Gruppierung
                List<BerichtGruppierung> lGruppierungDatenquelle = new List<BerichtGruppierung>();
                // These are the only three grouping choices. ErzeugeBerichtsDaten casts the stored
                // number back to the enum, and only Projektgruppe leads to a subreport.
                lGruppierungDatenquelle.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.keine));
                lGruppierungDatenquelle.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.Kunde));
                lGruppierungDatenquelle.Add(new BerichtGruppierung(BerichtGruppierung.Konstanten.Projektgruppe));
                ((FilterControlComboBox)lDialog[FilterkriteriumArt.Berichtsart])._Datenquelle = lGruppierungDatenquelle;

                // Beträge anzeigen
                List<BerichtAnzeige> lAnzeigeDatenquelle = new List<BerichtAnzeige>();
                // Kosten is added first, so amounts come before durations in the combo box.
                lAnzeigeDatenquelle.Add(BerichtAnzeige.Kosten);
                lAnzeigeDatenquelle.Add(BerichtAnzeige.Zeit);
                FilterControlBasis lFilterControl = lLogikhandler.LiefereFilterControl(FilterkriteriumArt.B1030_Auswertung);

                // The as cast gives null when the control is of another type, which the check
                // below handles.
                FilterControlComboBox lComboBoxControl = lFilterControl as FilterControlComboBox;

                // If the control for B1030_Auswertung is not a combo box, its data source is left
                // as it is and the report falls back to durations.
                if (lComboBoxControl != null)
                {
                    lComboBoxControl._Datenquelle = lAnzeigeDatenquelle;
                }

                // The free text fields option is preset to shown every time the dialog opens,
                // before LadeDaten fills the controls.
                lLogikhandler.LiefereFilterControl(FilterkriteriumArt.B1030_AnzeigeFreieTextfelder)._Filterkriterium = new Filterkriterium(true);

                // LadeDaten fills the controls from the criteria set above, and it has to run
                // before ShowDialog so the dialog opens with those values.
                lDialog.LadeDaten();

                // Modal, so this call blocks until the user closes the dialog.
                lDialog.ShowDialog();
            }
        }

        /// <summary>
        /// The explicit interface implementations forward to SectionReport.Run, so callers that
        /// hold only IBericht can start the report.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion

        #region Eventhandler

        /// <summary>
        /// Sets the header texts before the first record is formatted. The current record is
        /// cleared so nothing is left over from an earlier run of the same instance.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            this.mDecorator.AktuellerDatensatz = null;

            // Gives null when no customer criterion exists, because null is passed as the default.
            var lKunde = this.mDecorator.Filterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.Kunde, null);

            // With no customer in the criteria, the organisation box is emptied so its design-time
            // placeholder text is not printed.
            if (lKunde == null)
            {
                this.mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxOrganisation.Name, String.Empty);
            }
            else
            {
                this.mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxOrganisation.Name, lKunde.KundenName);
            }

            // Reached through mReport.Decorator, which is the same decorator as mDecorator. The
            // text joins the start and end of the period with the given separator.
            string lZeitraumText = this.mReport.Decorator.Filterkriterien.BildeZeitraumText(" - ");
            this.mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxZeitraum.Name, lZeitraumText);            

            // The headings and values of both free fields are shown or hidden together, and they
            // are shown when the criterion is missing.
            bool lAnzeigeFreieTextfelder = this.mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.B1030_AnzeigeFreieTextfelder, true);
            this.mDecorator.SetzeControlSichtbar(this.GruppenKopfProjekt.Name, this.mLabelSpaltenüberschriftFreiesTextFeldProjekt3.Name, lAnzeigeFreieTextfelder);
            this.mDecorator.SetzeControlSichtbar(this.GruppenKopfProjekt.Name, this.mTextBoxFreiesFeldProjekt3.Name, lAnzeigeFreieTextfelder);
            this.mDecorator.SetzeControlSichtbar(this.GruppenKopfProjekt.Name, this.mLabelSpaltenüberschriftFreiesTextFeldProjekt4.Name, lAnzeigeFreieTextfelder);
            this.mDecorator.SetzeControlSichtbar(this.GruppenKopfProjekt.Name, this.mTextBoxFreiesFeldProjekt4.Name, lAnzeigeFreieTextfelder);

            // Loads the project attribute definitions once per run, and both heading lookups below
            // search this one list.
            var lProjektAttribute = BcAttribut.Liefere(this.mDecorator.Kontext, AttributKlasse.Entität.Project, null);

            // The column headings take the configured names of the project attributes for free
            // fields 3 and 4. If an attribute is not defined, the design-time heading text stays.
            Attribut lProjektFreiesFeldUsedAttribut = lProjektAttribute.FirstOrDefault(x => x.AttributID == TProject.LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.Text));
            if (lProjektFreiesFeldUsedAttribut != null)
            {
                this.mReport.Decorator.SetzeControlText(this.GruppenKopfProjekt.Name, this.mLabelSpaltenüberschriftFreiesTextFeldProjekt3.Name, lProjektFreiesFeldUsedAttribut.Bezeichnung);
            }

            Attribut lProjektFreiesFeldUsed4Attribut = lProjektAttribute.FirstOrDefault(x => x.AttributID == TProject.LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.Text));
            if (lProjektFreiesFeldUsed4Attribut != null)
            {
                this.mReport.Decorator.SetzeControlText(this.GruppenKopfProjekt.Name, this.mLabelSpaltenüberschriftFreiesTextFeldProjekt4.Name, lProjektFreiesFeldUsed4Attribut.Bezeichnung);
            }
                    
            
            // The footer text is built from the context alone and does not depend on the filter
            // criteria.
            this.mDecorator.SetzeControlText(this.SeitenFuss.Name, this.mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(this.mDecorator.Kontext));
        }

        /// <summary>
        /// These empty handlers fulfil IBerichtEreignisse; the sections they belong to need no work
        /// when they are formatted.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <summary>
        /// Unterbericht je Projekt: bei Gruppierung nach Projektgruppe die Zeitleistungen des Projekts nach Projektgruppen
        /// (B1030_02); für die anderen Gruppierungen nennt der Code keinen Unterbericht, er bleibt leer.
        /// </summary>
        public void BerichtEreignis_GruppenKopfUnterbericht_Format()
        {
            // Reset for every project, so the previous project's subreport does not print again
            // when the condition below fails.
            this.mSubReportZeitleistungenGruppiert.Report = null;
            // The as cast gives null when no current record is set or when it is not a
            // BerichtsDaten, and the subreport then stays empty.
            BerichtsDaten lDaten = this.mDecorator.AktuellerDatensatz as BerichtsDaten;
            if (lDaten != null && this.mGruppierung == BerichtGruppierung.Konstanten.Projektgruppe)
            {
                // The report name is set before ErzeugeUnterbericht is called for this control.
                this.mSubReportZeitleistungenGruppiert.ReportName = typeof(B1030_02_ZeitleistungenGruppiertNachProjektgruppen).Name;
                // The null-conditional call skips binding when ErzeugeUnterbericht returns null,
                // so the subreport has no data for that project.
                this.mDecorator.ErzeugeUnterbericht(this.mSubReportZeitleistungenGruppiert)?.SetzeDatenquelle<TTimeService>(lDaten.ZeitleistungenGruppiertNachProjektgruppe);
            }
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

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Moving through the data source is left to the decorator, which sets the current
            // record for each row.
            this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// No action is taken when the data source has no rows.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        #endregion
    }
}
