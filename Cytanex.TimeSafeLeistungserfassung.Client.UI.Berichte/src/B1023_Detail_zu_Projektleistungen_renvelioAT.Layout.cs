/*
 * Lays out an A4 report that prints one invoice appendix per customer. Each page carries a header
 * with a logo and title rule and a footer with contact text. Each customer gets an info block,
 * four sub-report slots stacked in nested group headers, and a summary of totals. Every value
 * comes from data fields bound by name, such as KundenID, KundenNr, Zeitraum and the Betrag…
 * totals, so the data source must expose exactly those names. The sub-report slots have no Report
 * object and both summary footers start hidden, so neither prints unless they are set at run time.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
    using GrapeCity.ActiveReports;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    
    partial class B1023_Detail_zu_Projektleistungen_renvelioAT {
        #region ActiveReport Designer generated code
        /// <summary>
        /// Detail, both report sections and several group footers have zero height. All visible
        /// content sits in the group headers, the summary footers and the page sections.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        /// <summary>
        /// Printed on every page, 1.44 in tall. The logo sits at the top right from 5.16 in, the
        /// title pair sits at 0.76 in, and a green 3 pt rule sits at 1.26 in.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
        /// <summary>
        /// The label is 3.07441 in wide, and mTextBoxFilterProjekttyp starts at Left 3.07441 with a
        /// width of 3.914959. The two abut and together span 6.989 in, the same width as the
        /// sub-reports.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelSpezial;
        /// <summary>
        /// Has no DataField, so it prints its designer text unless code changes Text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjekttyp;
        /// <summary>
        /// Runs from X 0.0008 to 7.0874 in, which is 7.0866 in long. This is a little wider than
        /// the 6.988 in content but inside the 7.4017 in PrintWidth.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        /// <summary>
        /// label8 heading fills 0 to 0.23 in, and the two-line contact label fills 0.23 to 0.61 in
        /// of the 0.75 in section.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        /// <summary>
        /// Fixed text with an embedded line break and no DataField, so the same contact lines print
        /// on every page for every customer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKontaktadresse;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        /// <summary>
        /// Groups on the KundenID field and starts a new page before each customer. Records must
        /// arrive sorted by KundenID, or one customer splits into several groups and pages.
        /// GroupKeepTogether.All tries to keep the whole customer group on one page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        /// <summary>
        /// Unlike mTextBoxDebitorenNr (KundenNr) and textBox1 (Zeitraum), this box has no
        /// DataField, so it shows "???" unless code sets its Text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFakturadatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDebitorenNr;
        /// <summary>
        /// The right-hand block has labels at 3.07441 in, 1.601181 in wide, and values at 4.675591
        /// in, the sum of the two. Rows stack every 0.2 in: Debitoren-Nr. at 0, Rechnungsdatum at
        /// 0.2, Zeitraum at 0.4.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFakturadatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        /// <summary>
        /// A bold heading with fixed text and no binding, above the 0.4 in tall mTextBoxKunde.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mKundenNamenTitel;
        /// <summary>
        /// Bound to KundenAdresse but hidden and placed at 1.98 in. This is below the 0.82 in
        /// height of its section. mTextBoxKunde shows a fixed text and has no DataField.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKundenName;
        /// <summary>
        /// Zero height, so nothing prints when a customer group closes. The totals come from the
        /// inner summary footers.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussKunde;
        /// <summary>
        /// Holds the project sub-report 0.22 in below its top. CanShrink lets the 0.51 in header
        /// close up around it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjektleistungen;
        /// <summary>
        /// The Projektleistungen, Materialleistungen and both Pikett sub-report controls start with
        /// Report set to null. Only ReportName and an instruction Tag are set in the designer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlProjektleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjektleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMaterialleistungen;
        /// <summary>
        /// ReportName still holds the placeholder pattern from the designer, the same as the
        /// Projektleistungen slot.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlMaterialleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMaterialleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfPikettentschädigungen;
        /// <summary>
        /// The Tag text only tells the designer user to change ReportName and does not affect
        /// rendering.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlPikettentschädigungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussPikettentschädigungen;
        /// <summary>
        /// Zero-height header whose matching footer is GruppenFussTotal. Its place in Sections.Add
        /// puts that footer just outside GruppenFussTotalInklMaterial.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTotal;
        /// <summary>
        /// Holds a second copy of the summary bound to the same total fields as
        /// GruppenFussTotalInklMaterial, without the material and Pikett rows. It starts hidden;
        /// ReportStart shows one of the two summaries, this one when material is not shown.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTotal;
        /// <summary>
        /// In this short summary the rows step by 0.2 in: the heading bar at 0.197, own unit at
        /// 0.397, other unit at 0.597, total exkl. at 0.797, VAT at 0.997, and total inkl. at
        /// 1.197.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line Line2;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label11;
        /// <summary>
        /// TextBox2, TextBox4 and both Stunden fields bind to preformatted hour strings and start
        /// hidden. The "#,##0.00" OutputFormat applies only to numbers, so it has no effect on
        /// text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox2;
        /// <summary>
        /// Binds the same field as mTextBoxBetragAndereOrgEinheit in the other summary. A rename of
        /// that field must change both.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragAndereOrgEinheit2;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragDetail2;
        /// <summary>
        /// The thin grey 1 pt rules are 2.65 in long and sit on a row's top edge. The green 3 pt
        /// rule, 3.94 in long, marks where the bold totals begin.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label13;
        /// <summary>
        /// Shows BetragTotalExklMWST as delivered by the data. The report sums nothing itself, so
        /// it cannot check it against the rows above.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalExklMWST2;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label14;
        /// <summary>
        /// Label14 and mLabelMWSTSatz take their text from the MWSTLabel field. The "+ 7.7%" text
        /// shows only in the designer and is replaced at run time.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMWSTBetrag2;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal4;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal3;
        /// <summary>
        /// Zero-height header that pairs with GruppenFussTotalInklMaterial. Detail is added
        /// straight after it, making this the innermost group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTotalInklMaterial;
        /// <summary>
        /// The summary shown per customer when made visible. It sums time entries for the own and
        /// other organisational unit, material, Pikett work and Pikett readiness, then VAT and the
        /// grand total. KeepTogether stops it from splitting across pages.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTotalInklMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineGruppenFussKunde1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitleistungenAndereOrgEinheit;
        /// <summary>
        /// Sits between the label, which ends at 5.079 in, and the amount at 5.906 in, since 5.079
        /// + 0.8268 = 5.9058. Hidden, so that column stays blank.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenAndereOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragAndereOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitleistungenEigeneOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenEigeneOrgEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragDetail;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial1;
        /// <summary>
        /// Hidden and placed at 2.734 in, below the 2.209 in height of its footer. It only prints
        /// if both Visible and Top are changed.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalProjekt;
        /// <summary>
        /// This summary has six amount rows every 0.2 in: material at 0.802, Pikett work at 1.002,
        /// Pikett readiness at 1.202, total exkl. at 1.402, VAT at 1.602 and total inkl. at 1.802.
        /// A closing rule sits at 2.002.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalMaterialleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalMaterialleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalPikettentschädigungen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalPikettentschädigungen;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        /// <summary>
        /// Bound to the same field as mTextBoxTotalExklMWST2, so either summary shows the same
        /// figure.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalExklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial4;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMWSTSatz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMWSTBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial6;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial5;
        /// <summary>
        /// Unlike the other three sub-report headers it is not CanShrink, so its 0.27 in height
        /// stays reserved even if the slot prints nothing.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfPikettBereitschaft;
        /// <summary>
        /// This control is named after Materialleistungen, but its ReportName is
        /// B1023_05_PikettEinsätze, the same as mSubReportControlPikettentschädigungen.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlMaterialleistungenPikettBereitschaft;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussPikettBereitschaft;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        /// <summary>
        /// Binds BetragPikettBereitschaftExklMWST, the readiness amount shown only in this summary.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial7;
        /// <summary>
        /// The last grey rule, under the total inkl. row, leaves 0.2 in to the section's bottom
        /// edge.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMaterial8;
        /// <summary>
        /// Public entry point that builds all sections and controls. Call it once before the report
        /// runs, because each call creates new control instances.
        /// </summary>
        public void InitializeReport() {
            this.InitializeComponent();
        }

		/// <summary>
		/// Page is A4 portrait with sizes in inches: 8.268 in wide with 0.7875 in left and right
		/// margins. Section order in Sections.Add sets the nesting: headers run from outer to
		/// inner, and footers run in reverse. Reordering the Add calls changes the group hierarchy.
		/// The report script is loaded from the resource file, not from this code.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1023_Detail_zu_Projektleistungen_renvelioAT));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.mLabelTitelSpezial = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxFilterProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.mLabelKontaktadresse = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.GruppenKopfKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFakturadatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDebitorenNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelFakturadatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mKundenNamenTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKundenName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GruppenFussKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfProjektleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mSubReportControlProjektleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.GruppenFussProjektleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mSubReportControlMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.GruppenFussMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfPikettentschädigungen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mSubReportControlPikettentschädigungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.GruppenFussPikettentschädigungen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfTotal = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussTotal = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.Line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.TextBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragAndereOrgEinheit2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.TextBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragDetail2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxTotalExklMWST2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxMWSTBetrag2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxTotal2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieTotal4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieTotal3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenKopfTotalInklMaterial = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussTotalInklMaterial = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.mLineGruppenFussKunde1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelZeitleistungenAndereOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxStundenAndereOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragAndereOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelZeitleistungenEigeneOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxStundenEigeneOrgEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineTotalInklMaterial1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelTotalProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxTotalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotalMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxTotalMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineTotalInklMaterial2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelTotalPikettentschädigungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxTotalPikettentschädigungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineTotalInklMaterial3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxTotalExklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineTotalInklMaterial4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelMWSTSatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxMWSTBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineTotalInklMaterial6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineTotalInklMaterial5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenKopfPikettBereitschaft = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mSubReportControlMaterialleistungenPikettBereitschaft = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.GruppenFussPikettBereitschaft = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineTotalInklMaterial7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineTotalInklMaterial8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitelSpezial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekttyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKontaktadresse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFakturadatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDebitorenNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFakturadatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenNamenTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAndereOrgEinheit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDetail2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWST2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTBetrag2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotal2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZeitleistungenAndereOrgEinheit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenAndereOrgEinheit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAndereOrgEinheit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZeitleistungenEigeneOrgEinheit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenEigeneOrgEinheit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalMaterialleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalMaterialleistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalPikettentschädigungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalPikettentschädigungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWST)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMWSTSatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Height = 0F;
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
			this.SeitenKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.picture1,
            this.mLabelTitelSpezial,
            this.mTextBoxFilterProjekttyp,
            this.line1});
			this.SeitenKopf.Height = 1.437598F;
			this.SeitenKopf.Name = "SeitenKopf";
			// 
			// picture1
			// 
			this.picture1.Height = 0.5964566F;
			this.picture1.HyperLink = null;
			this.picture1.ImageBase64String = resources.GetString("picture1.ImageBase64String");
			this.picture1.Left = 5.159843F;
			this.picture1.Name = "picture1";
			this.picture1.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
			this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.picture1.Top = 0F;
			this.picture1.Width = 1.828347F;
			// 
			// mLabelTitelSpezial
			// 
			this.mLabelTitelSpezial.ClassName = "FilterkriteriumBezeichner";
			this.mLabelTitelSpezial.Height = 0.385433F;
			this.mLabelTitelSpezial.HyperLink = null;
			this.mLabelTitelSpezial.Left = 0F;
			this.mLabelTitelSpezial.Name = "mLabelTitelSpezial";
			this.mLabelTitelSpezial.Style = "color: #00A759; font-family: Segoe UI; font-size: 21pt; font-weight: bold; text-al" +
    "ign: left; vertical-align: middle; ddo-char-set: 0";
			this.mLabelTitelSpezial.Text = "Rechnungsbeilage";
			this.mLabelTitelSpezial.Top = 0.7562993F;
			this.mLabelTitelSpezial.Width = 3.07441F;
			// 
			// mTextBoxFilterProjekttyp
			// 
			this.mTextBoxFilterProjekttyp.Height = 0.385433F;
			this.mTextBoxFilterProjekttyp.Left = 3.07441F;
			this.mTextBoxFilterProjekttyp.Name = "mTextBoxFilterProjekttyp";
			this.mTextBoxFilterProjekttyp.Style = "color: #00A759; font-family: Segoe UI; font-size: 21pt; font-weight: bold; text-a" +
    "lign: right; vertical-align: middle; ddo-char-set: 1";
			this.mTextBoxFilterProjekttyp.Text = "ZS_Aufwendungen URe";
			this.mTextBoxFilterProjekttyp.Top = 0.7562993F;
			this.mTextBoxFilterProjekttyp.Width = 3.914959F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0.0007874013F;
			this.line1.LineColor = System.Drawing.Color.FromArgb(0, 167, 89);
			this.line1.LineWeight = 3F;
			this.line1.Name = "line1";
			this.line1.Top = 1.262992F;
			this.line1.Width = 7.086616F;
			this.line1.X1 = 0.0007874013F;
			this.line1.X2 = 7.087403F;
			this.line1.Y1 = 1.262992F;
			this.line1.Y2 = 1.262992F;
			// 
			// SeitenFuss
			// 
			this.SeitenFuss.CanShrink = true;
			this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelKontaktadresse,
            this.label8});
			this.SeitenFuss.Height = 0.7499841F;
			this.SeitenFuss.Name = "SeitenFuss";
			// 
			// mLabelKontaktadresse
			// 
			this.mLabelKontaktadresse.ClassName = "FilterkriteriumBezeichner";
			this.mLabelKontaktadresse.Height = 0.3822835F;
			this.mLabelKontaktadresse.HyperLink = null;
			this.mLabelKontaktadresse.Left = 0.001181102F;
			this.mLabelKontaktadresse.Name = "mLabelKontaktadresse";
			this.mLabelKontaktadresse.Style = "font-family: Segoe UI; font-size: 9.75pt; vertical-align: bottom; ddo-char-set: " +
    "0";
			this.mLabelKontaktadresse.Text = "Beispiel Genossenschaft, Areale und Technik ZS, Max Muster, Musterstrasse 1," +
    " 6000 Musterstadt\r\nT 000 000 00 00, max.muster@beispiel.example, MWST-Nr. CHE-000.000" +
    ".000 MWST";
			this.mLabelKontaktadresse.Top = 0.2291339F;
			this.mLabelKontaktadresse.Width = 6.988188F;
			// 
			// label8
			// 
			this.label8.ClassName = "FilterkriteriumBezeichner";
			this.label8.Height = 0.2291339F;
			this.label8.HyperLink = null;
			this.label8.Left = 0F;
			this.label8.Name = "label8";
			this.label8.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; vertical-align: top;" +
    " ddo-char-set: 0";
			this.label8.Text = "Kontaktadresse";
			this.label8.Top = 0F;
			this.label8.Width = 6.988188F;
			// 
			// GruppenKopfKunde
			// 
			this.GruppenKopfKunde.CanShrink = true;
			this.GruppenKopfKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxKunde,
            this.mTextBoxFakturadatum,
            this.mTextBoxDebitorenNr,
            this.mLabelFakturadatum,
            this.label3,
            this.textBox1,
            this.label1,
            this.mKundenNamenTitel,
            this.mTextBoxKundenName});
			this.GruppenKopfKunde.DataField = "KundenID";
			this.GruppenKopfKunde.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
			this.GruppenKopfKunde.Height = 0.8213744F;
			this.GruppenKopfKunde.Name = "GruppenKopfKunde";
			this.GruppenKopfKunde.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
			// 
			// mTextBoxKunde
			// 
			this.mTextBoxKunde.CanShrink = true;
			this.mTextBoxKunde.CountNullValues = true;
			this.mTextBoxKunde.Height = 0.4F;
			this.mTextBoxKunde.Left = 0F;
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			this.mTextBoxKunde.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: left; ddo-char-set: 0";
			this.mTextBoxKunde.Text = "Kundenadresse";
			this.mTextBoxKunde.Top = 0.2F;
			this.mTextBoxKunde.Width = 3.07441F;
			// 
			// mTextBoxFakturadatum
			// 
			this.mTextBoxFakturadatum.Height = 0.2F;
			this.mTextBoxFakturadatum.Left = 4.675591F;
			this.mTextBoxFakturadatum.Name = "mTextBoxFakturadatum";
			this.mTextBoxFakturadatum.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: left;" +
    " vertical-align: middle; ddo-char-set: 0";
			this.mTextBoxFakturadatum.Text = "???";
			this.mTextBoxFakturadatum.Top = 0.2F;
			this.mTextBoxFakturadatum.Width = 2.3126F;
			// 
			// mTextBoxDebitorenNr
			// 
			this.mTextBoxDebitorenNr.DataField = "KundenNr";
			this.mTextBoxDebitorenNr.Height = 0.2F;
			this.mTextBoxDebitorenNr.Left = 4.675591F;
			this.mTextBoxDebitorenNr.Name = "mTextBoxDebitorenNr";
			this.mTextBoxDebitorenNr.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: left; vertical-align: midd" +
    "le; ddo-char-set: 1";
			this.mTextBoxDebitorenNr.Text = "???";
			this.mTextBoxDebitorenNr.Top = 0F;
			this.mTextBoxDebitorenNr.Width = 2.3126F;
			// 
			// mLabelFakturadatum
			// 
			this.mLabelFakturadatum.ClassName = "FilterkriteriumBezeichner";
			this.mLabelFakturadatum.Height = 0.2F;
			this.mLabelFakturadatum.HyperLink = null;
			this.mLabelFakturadatum.Left = 3.07441F;
			this.mLabelFakturadatum.Name = "mLabelFakturadatum";
			this.mLabelFakturadatum.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: justify" +
    "; vertical-align: middle; ddo-char-set: 1";
			this.mLabelFakturadatum.Text = "Rechnungsdatum";
			this.mLabelFakturadatum.Top = 0.2F;
			this.mLabelFakturadatum.Width = 1.601181F;
			// 
			// label3
			// 
			this.label3.ClassName = "FilterkriteriumBezeichner";
			this.label3.Height = 0.2F;
			this.label3.HyperLink = null;
			this.label3.Left = 3.07441F;
			this.label3.Name = "label3";
			this.label3.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: justify" +
    "; vertical-align: middle";
			this.label3.Text = "Debitoren-Nr.";
			this.label3.Top = 0F;
			this.label3.Width = 1.601181F;
			// 
			// textBox1
			// 
			this.textBox1.DataField = "Zeitraum";
			this.textBox1.Height = 0.2F;
			this.textBox1.Left = 4.675591F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; tex" +
    "t-align: left; vertical-align: middle; ddo-char-set: 0";
			this.textBox1.Text = "???";
			this.textBox1.Top = 0.4F;
			this.textBox1.Width = 2.3126F;
			// 
			// label1
			// 
			this.label1.ClassName = "FilterkriteriumBezeichner";
			this.label1.Height = 0.2F;
			this.label1.HyperLink = null;
			this.label1.Left = 3.07441F;
			this.label1.Name = "label1";
			this.label1.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: justify" +
    "; vertical-align: middle; ddo-char-set: 1";
			this.label1.Text = "Zeitraum";
			this.label1.Top = 0.4F;
			this.label1.Width = 1.601181F;
			// 
			// mKundenNamenTitel
			// 
			this.mKundenNamenTitel.CanShrink = true;
			this.mKundenNamenTitel.CountNullValues = true;
			this.mKundenNamenTitel.Height = 0.2F;
			this.mKundenNamenTitel.Left = 0.001181102F;
			this.mKundenNamenTitel.Name = "mKundenNamenTitel";
			this.mKundenNamenTitel.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left; d" +
    "do-char-set: 0";
			this.mKundenNamenTitel.Text = "Kundenadresse";
			this.mKundenNamenTitel.Top = 0F;
			this.mKundenNamenTitel.Width = 3.073229F;
			// 
			// mTextBoxKundenName
			// 
			this.mTextBoxKundenName.CanShrink = true;
			this.mTextBoxKundenName.CountNullValues = true;
			this.mTextBoxKundenName.DataField = "KundenAdresse";
			this.mTextBoxKundenName.Height = 1.029527F;
			this.mTextBoxKundenName.Left = 0F;
			this.mTextBoxKundenName.Name = "mTextBoxKundenName";
			this.mTextBoxKundenName.Style = "color: Red; font-family: Segoe UI; font-size: 9.75pt; text-align: left; ddo-char" +
    "-set: 0";
			this.mTextBoxKundenName.Text = "Kundenadresse";
			this.mTextBoxKundenName.Top = 1.984646F;
			this.mTextBoxKundenName.Visible = false;
			this.mTextBoxKundenName.Width = 3.074409F;
			// 
			// GruppenFussKunde
			// 
			this.GruppenFussKunde.CanShrink = true;
			this.GruppenFussKunde.Height = 0F;
			this.GruppenFussKunde.KeepTogether = true;
			this.GruppenFussKunde.Name = "GruppenFussKunde";
			// 
			// GruppenKopfProjektleistungen
			// 
			this.GruppenKopfProjektleistungen.CanShrink = true;
			this.GruppenKopfProjektleistungen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlProjektleistungen});
			this.GruppenKopfProjektleistungen.Height = 0.5104167F;
			this.GruppenKopfProjektleistungen.Name = "GruppenKopfProjektleistungen";
			// 
			// mSubReportControlProjektleistungen
			// 
			this.mSubReportControlProjektleistungen.CloseBorder = false;
			this.mSubReportControlProjektleistungen.Height = 0.1968504F;
			this.mSubReportControlProjektleistungen.Left = 0F;
			this.mSubReportControlProjektleistungen.Name = "mSubReportControlProjektleistungen";
			this.mSubReportControlProjektleistungen.Report = null;
			this.mSubReportControlProjektleistungen.ReportName = "B1023_XX_ProjektleistungenGruppiertNachXXXX";
			this.mSubReportControlProjektleistungen.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
			this.mSubReportControlProjektleistungen.Top = 0.2188976F;
			this.mSubReportControlProjektleistungen.Width = 6.988188F;
			// 
			// GruppenFussProjektleistungen
			// 
			this.GruppenFussProjektleistungen.Height = 0F;
			this.GruppenFussProjektleistungen.Name = "GruppenFussProjektleistungen";
			// 
			// GruppenKopfMaterialleistungen
			// 
			this.GruppenKopfMaterialleistungen.CanShrink = true;
			this.GruppenKopfMaterialleistungen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlMaterialleistungen});
			this.GruppenKopfMaterialleistungen.Height = 0.2708333F;
			this.GruppenKopfMaterialleistungen.Name = "GruppenKopfMaterialleistungen";
			// 
			// mSubReportControlMaterialleistungen
			// 
			this.mSubReportControlMaterialleistungen.CloseBorder = false;
			this.mSubReportControlMaterialleistungen.Height = 0.1968504F;
			this.mSubReportControlMaterialleistungen.Left = 0F;
			this.mSubReportControlMaterialleistungen.Name = "mSubReportControlMaterialleistungen";
			this.mSubReportControlMaterialleistungen.Report = null;
			this.mSubReportControlMaterialleistungen.ReportName = "B1023_XX_MaterialleistungenGruppiertNachXXXX";
			this.mSubReportControlMaterialleistungen.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
			this.mSubReportControlMaterialleistungen.Top = 0F;
			this.mSubReportControlMaterialleistungen.Width = 6.988188F;
			// 
			// GruppenFussMaterialleistungen
			// 
			this.GruppenFussMaterialleistungen.Height = 0F;
			this.GruppenFussMaterialleistungen.Name = "GruppenFussMaterialleistungen";
			// 
			// GruppenKopfPikettentschädigungen
			// 
			this.GruppenKopfPikettentschädigungen.CanShrink = true;
			this.GruppenKopfPikettentschädigungen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlPikettentschädigungen});
			this.GruppenKopfPikettentschädigungen.Height = 0.2708662F;
			this.GruppenKopfPikettentschädigungen.Name = "GruppenKopfPikettentschädigungen";
			// 
			// mSubReportControlPikettentschädigungen
			// 
			this.mSubReportControlPikettentschädigungen.CloseBorder = false;
			this.mSubReportControlPikettentschädigungen.Height = 0.1968504F;
			this.mSubReportControlPikettentschädigungen.Left = 0F;
			this.mSubReportControlPikettentschädigungen.Name = "mSubReportControlPikettentschädigungen";
			this.mSubReportControlPikettentschädigungen.Report = null;
			this.mSubReportControlPikettentschädigungen.ReportName = "B1023_05_PikettEinsätze";
			this.mSubReportControlPikettentschädigungen.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
			this.mSubReportControlPikettentschädigungen.Top = 0.02637795F;
			this.mSubReportControlPikettentschädigungen.Width = 6.988188F;
			// 
			// GruppenFussPikettentschädigungen
			// 
			this.GruppenFussPikettentschädigungen.Height = 0F;
			this.GruppenFussPikettentschädigungen.Name = "GruppenFussPikettentschädigungen";
			// 
			// GruppenKopfTotal
			// 
			this.GruppenKopfTotal.Height = 0F;
			this.GruppenKopfTotal.Name = "GruppenKopfTotal";
			// 
			// GruppenFussTotal
			// 
			this.GruppenFussTotal.CanShrink = true;
			this.GruppenFussTotal.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Line2,
            this.Label4,
            this.Label5,
            this.Label10,
            this.Label11,
            this.TextBox2,
            this.mTextBoxBetragAndereOrgEinheit2,
            this.Label12,
            this.TextBox4,
            this.mTextBoxBetragDetail2,
            this.mLinieTotal1,
            this.Label13,
            this.mTextBoxTotalExklMWST2,
            this.mLinieTotal2,
            this.Label14,
            this.mTextBoxMWSTBetrag2,
            this.Label15,
            this.mTextBoxTotal2,
            this.mLinieTotal4,
            this.mLinieTotal3});
			this.GruppenFussTotal.Height = 1.604167F;
			this.GruppenFussTotal.KeepTogether = true;
			this.GruppenFussTotal.Name = "GruppenFussTotal";
			this.GruppenFussTotal.Visible = false;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.001181096F;
			this.Line2.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.397244F;
			this.Line2.Width = 2.649209F;
			this.Line2.X1 = 0.001181096F;
			this.Line2.X2 = 2.65039F;
			this.Line2.Y1 = 0.397244F;
			this.Line2.Y2 = 0.397244F;
			// 
			// Label4
			// 
			this.Label4.ClassName = "Titel";
			this.Label4.Height = 0.2F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 0.001181104F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; ddo-char-set: 1";
			this.Label4.Text = "Bezeichnung";
			this.Label4.Top = 0.197244F;
			this.Label4.Width = 5.904332F;
			// 
			// Label5
			// 
			this.Label5.ClassName = "Titel";
			this.Label5.Height = 0.2F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 5.905513F;
			this.Label5.Name = "Label5";
			this.Label5.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
			this.Label5.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; text-align: right; ddo-char-set: 1";
			this.Label5.Text = "Betrag CHF";
			this.Label5.Top = 0.197244F;
			this.Label5.Width = 1.181102F;
			// 
			// Label10
			// 
			this.Label10.ClassName = "Titel";
			this.Label10.Height = 0.2F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 4.656613E-10F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 0";
			this.Label10.Text = "Zusammenzug";
			this.Label10.Top = 0F;
			this.Label10.Width = 7.087403F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1980315F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 0F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo" +
    "-char-set: 1";
			this.Label11.Text = "Zeitleistungen Total andere Organisationseinheit";
			this.Label11.Top = 0.5970001F;
			this.Label11.Width = 5.079F;
			// 
			// TextBox2
			// 
			this.TextBox2.DataField = "AndereTotalStundenFormatiert";
			this.TextBox2.Height = 0.2F;
			this.TextBox2.Left = 5.079F;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.OutputFormat = "#,##0.00";
			this.TextBox2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 10, 0);
			this.TextBox2.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; tex" +
    "t-align: right; vertical-align: top; ddo-char-set: 1";
			this.TextBox2.Text = "9\'999:99";
			this.TextBox2.Top = 0.5970001F;
			this.TextBox2.Visible = false;
			this.TextBox2.Width = 0.8267722F;
			// 
			// mTextBoxBetragAndereOrgEinheit2
			// 
			this.mTextBoxBetragAndereOrgEinheit2.DataField = "ZeiteinträgeAndereOrgEinheitBetragTotal";
			this.mTextBoxBetragAndereOrgEinheit2.Height = 0.2F;
			this.mTextBoxBetragAndereOrgEinheit2.Left = 5.906001F;
			this.mTextBoxBetragAndereOrgEinheit2.Name = "mTextBoxBetragAndereOrgEinheit2";
			this.mTextBoxBetragAndereOrgEinheit2.OutputFormat = "#,##0.00";
			this.mTextBoxBetragAndereOrgEinheit2.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; tex" +
    "t-align: right; ddo-char-set: 1";
			this.mTextBoxBetragAndereOrgEinheit2.Text = "250\'000.00";
			this.mTextBoxBetragAndereOrgEinheit2.Top = 0.5970001F;
			this.mTextBoxBetragAndereOrgEinheit2.Width = 1.18111F;
			// 
			// Label12
			// 
			this.Label12.Height = 0.1980315F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 0F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo" +
    "-char-set: 1";
			this.Label12.Text = "Zeitleistungen Total eigene Organisationseinheit";
			this.Label12.Top = 0.3969999F;
			this.Label12.Width = 5.079F;
			// 
			// TextBox4
			// 
			this.TextBox4.DataField = "EigeneTotalStundenFormatiert";
			this.TextBox4.Height = 0.2F;
			this.TextBox4.Left = 5.079F;
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.OutputFormat = "#,##0.00";
			this.TextBox4.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 10, 0);
			this.TextBox4.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; tex" +
    "t-align: right; vertical-align: top; ddo-char-set: 1";
			this.TextBox4.Text = "9\'999:99";
			this.TextBox4.Top = 0.3969999F;
			this.TextBox4.Visible = false;
			this.TextBox4.Width = 0.8267722F;
			// 
			// mTextBoxBetragDetail2
			// 
			this.mTextBoxBetragDetail2.DataField = "ZeiteinträgeEigeneOrgEinheitBetragTotal";
			this.mTextBoxBetragDetail2.Height = 0.2F;
			this.mTextBoxBetragDetail2.Left = 5.906001F;
			this.mTextBoxBetragDetail2.Name = "mTextBoxBetragDetail2";
			this.mTextBoxBetragDetail2.OutputFormat = "#,##0.00";
			this.mTextBoxBetragDetail2.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; tex" +
    "t-align: right; ddo-char-set: 1";
			this.mTextBoxBetragDetail2.Text = "250\'000.00";
			this.mTextBoxBetragDetail2.Top = 0.3969999F;
			this.mTextBoxBetragDetail2.Width = 1.18111F;
			// 
			// mLinieTotal1
			// 
			this.mLinieTotal1.Height = 0F;
			this.mLinieTotal1.Left = 0F;
			this.mLinieTotal1.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.mLinieTotal1.LineWeight = 1F;
			this.mLinieTotal1.Name = "mLinieTotal1";
			this.mLinieTotal1.Top = 0.5970001F;
			this.mLinieTotal1.Width = 2.649209F;
			this.mLinieTotal1.X1 = 0F;
			this.mLinieTotal1.X2 = 2.649209F;
			this.mLinieTotal1.Y1 = 0.5970001F;
			this.mLinieTotal1.Y2 = 0.5970001F;
			// 
			// Label13
			// 
			this.Label13.ClassName = "GruppenFuss2";
			this.Label13.Height = 0.2F;
			this.Label13.HyperLink = null;
			this.Label13.Left = 0F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text" +
    "-align: left; ddo-char-set: 0";
			this.Label13.Text = "Total exkl. Mehrwertsteuer";
			this.Label13.Top = 0.7974583F;
			this.Label13.Width = 5.904332F;
			// 
			// mTextBoxTotalExklMWST2
			// 
			this.mTextBoxTotalExklMWST2.DataField = "BetragTotalExklMWST";
			this.mTextBoxTotalExklMWST2.Height = 0.2F;
			this.mTextBoxTotalExklMWST2.Left = 5.905513F;
			this.mTextBoxTotalExklMWST2.Name = "mTextBoxTotalExklMWST2";
			this.mTextBoxTotalExklMWST2.OutputFormat = "#,##0.00";
			this.mTextBoxTotalExklMWST2.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; tex" +
    "t-align: right; ddo-char-set: 1";
			this.mTextBoxTotalExklMWST2.Text = "999\'999.99";
			this.mTextBoxTotalExklMWST2.Top = 0.7974583F;
			this.mTextBoxTotalExklMWST2.Width = 1.181102F;
			// 
			// mLinieTotal2
			// 
			this.mLinieTotal2.Height = 0F;
			this.mLinieTotal2.Left = 4.656613E-10F;
			this.mLinieTotal2.LineColor = System.Drawing.Color.FromArgb(0, 167, 89);
			this.mLinieTotal2.LineWeight = 3F;
			this.mLinieTotal2.Name = "mLinieTotal2";
			this.mLinieTotal2.Top = 0.7974583F;
			this.mLinieTotal2.Width = 3.937008F;
			this.mLinieTotal2.X1 = 4.656613E-10F;
			this.mLinieTotal2.X2 = 3.937008F;
			this.mLinieTotal2.Y1 = 0.7974583F;
			this.mLinieTotal2.Y2 = 0.7974583F;
			// 
			// Label14
			// 
			this.Label14.ClassName = "GruppenFuss2";
			this.Label14.DataField = "MWSTLabel";
			this.Label14.Height = 0.2F;
			this.Label14.HyperLink = null;
			this.Label14.Left = 0.001181102F;
			this.Label14.Name = "Label14";
			this.Label14.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text" +
    "-align: justify; ddo-char-set: 1";
			this.Label14.Text = "+ 7.7% Mehrwertsteuer ";
			this.Label14.Top = 0.9974583F;
			this.Label14.Width = 5.904332F;
			// 
			// mTextBoxMWSTBetrag2
			// 
			this.mTextBoxMWSTBetrag2.DataField = "BetragTotalMWST";
			this.mTextBoxMWSTBetrag2.Height = 0.2F;
			this.mTextBoxMWSTBetrag2.Left = 5.905513F;
			this.mTextBoxMWSTBetrag2.Name = "mTextBoxMWSTBetrag2";
			this.mTextBoxMWSTBetrag2.OutputFormat = "#,##0.00";
			this.mTextBoxMWSTBetrag2.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; tex" +
    "t-align: right; ddo-char-set: 1";
			this.mTextBoxMWSTBetrag2.Text = "999\'999.99";
			this.mTextBoxMWSTBetrag2.Top = 0.9974583F;
			this.mTextBoxMWSTBetrag2.Width = 1.181102F;
			// 
			// Label15
			// 
			this.Label15.ClassName = "GruppenFuss2";
			this.Label15.Height = 0.2F;
			this.Label15.HyperLink = null;
			this.Label15.Left = 0F;
			this.Label15.Name = "Label15";
			this.Label15.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text" +
    "-align: justify; ddo-char-set: 1";
			this.Label15.Text = "Total inkl. Mehrwertsteuer";
			this.Label15.Top = 1.197638F;
			this.Label15.Width = 5.904332F;
			// 
			// mTextBoxTotal2
			// 
			this.mTextBoxTotal2.DataField = "BetragTotalInklMWST";
			this.mTextBoxTotal2.Height = 0.2F;
			this.mTextBoxTotal2.Left = 5.905513F;
			this.mTextBoxTotal2.Name = "mTextBoxTotal2";
			this.mTextBoxTotal2.OutputFormat = "#,##0.00";
			this.mTextBoxTotal2.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; tex" +
    "t-align: right; ddo-char-set: 1";
			this.mTextBoxTotal2.Text = "999\'999.99";
			this.mTextBoxTotal2.Top = 1.197458F;
			this.mTextBoxTotal2.Width = 1.181102F;
			// 
			// mLinieTotal4
			// 
			this.mLinieTotal4.Height = 0F;
			this.mLinieTotal4.Left = 4.656613E-10F;
			this.mLinieTotal4.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.mLinieTotal4.LineWeight = 1F;
			this.mLinieTotal4.Name = "mLinieTotal4";
			this.mLinieTotal4.Top = 1.197458F;
			this.mLinieTotal4.Width = 2.649208F;
			this.mLinieTotal4.X1 = 4.656613E-10F;
			this.mLinieTotal4.X2 = 2.649208F;
			this.mLinieTotal4.Y1 = 1.197458F;
			this.mLinieTotal4.Y2 = 1.197458F;
			// 
			// mLinieTotal3
			// 
			this.mLinieTotal3.Height = 0F;
			this.mLinieTotal3.Left = 4.656613E-10F;
			this.mLinieTotal3.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.mLinieTotal3.LineWeight = 1F;
			this.mLinieTotal3.Name = "mLinieTotal3";
			this.mLinieTotal3.Top = 0.9974583F;
			this.mLinieTotal3.Width = 2.649209F;
			this.mLinieTotal3.X1 = 4.656613E-10F;
			this.mLinieTotal3.X2 = 2.649209F;
			this.mLinieTotal3.Y1 = 0.9974583F;
			this.mLinieTotal3.Y2 = 0.9974583F;
			// 
			// GruppenKopfTotalInklMaterial
			// 
			this.GruppenKopfTotalInklMaterial.Height = 0F;
			this.GruppenKopfTotalInklMaterial.Name = "GruppenKopfTotalInklMaterial";
			// 
			// GruppenFussTotalInklMaterial
			// 
			this.GruppenFussTotalInklMaterial.CanShrink = true;
			this.GruppenFussTotalInklMaterial.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLineGruppenFussKunde1,
            this.mLabelTitel,
            this.label2,
            this.label6,
            this.mLabelZeitleistungenAndereOrgEinheit,
            this.mTextBoxStundenAndereOrgEinheit,
            this.mTextBoxBetragAndereOrgEinheit,
            this.mLabelZeitleistungenEigeneOrgEinheit,
            this.mTextBoxStundenEigeneOrgEinheit,
            this.mTextBoxBetragDetail,
            this.mLineTotalInklMaterial1,
            this.mLabelTotalProjekt,
            this.mTextBoxTotalProjekt,
            this.mLabelTotalMaterialleistungen,
            this.mTextBoxTotalMaterialleistungen,
            this.mLineTotalInklMaterial2,
            this.mLabelTotalPikettentschädigungen,
            this.mTextBoxTotalPikettentschädigungen,
            this.mLineTotalInklMaterial3,
            this.label7,
            this.mTextBoxTotalExklMWST,
            this.mLineTotalInklMaterial4,
            this.mLabelMWSTSatz,
            this.mTextBoxMWSTBetrag,
            this.label9,
            this.mTextBoxTotal,
            this.mLineTotalInklMaterial6,
            this.mLineTotalInklMaterial5,
            this.label16,
            this.textBox3,
            this.mLineTotalInklMaterial7,
            this.mLineTotalInklMaterial8});
			this.GruppenFussTotalInklMaterial.Height = 2.208662F;
			this.GruppenFussTotalInklMaterial.KeepTogether = true;
			this.GruppenFussTotalInklMaterial.Name = "GruppenFussTotalInklMaterial";
			this.GruppenFussTotalInklMaterial.Visible = false;
			// 
			// mLineGruppenFussKunde1
			// 
			this.mLineGruppenFussKunde1.Height = 0F;
			this.mLineGruppenFussKunde1.Left = 0.001181096F;
			this.mLineGruppenFussKunde1.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.mLineGruppenFussKunde1.LineWeight = 1F;
			this.mLineGruppenFussKunde1.Name = "mLineGruppenFussKunde1";
			this.mLineGruppenFussKunde1.Top = 0.4039999F;
			this.mLineGruppenFussKunde1.Width = 2.649209F;
			this.mLineGruppenFussKunde1.X1 = 0.001181096F;
			this.mLineGruppenFussKunde1.X2 = 2.65039F;
			this.mLineGruppenFussKunde1.Y1 = 0.4039999F;
			this.mLineGruppenFussKunde1.Y2 = 0.4039999F;
			// 
			// mLabelTitel
			// 
			this.mLabelTitel.ClassName = "Titel";
			this.mLabelTitel.Height = 0.2F;
			this.mLabelTitel.HyperLink = null;
			this.mLabelTitel.Left = 0.001181104F;
			this.mLabelTitel.Name = "mLabelTitel";
			this.mLabelTitel.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; ddo-char-set: 1";
			this.mLabelTitel.Text = "Bezeichnung";
			this.mLabelTitel.Top = 0.204F;
			this.mLabelTitel.Width = 5.904332F;
			// 
			// label2
			// 
			this.label2.ClassName = "Titel";
			this.label2.Height = 0.2F;
			this.label2.HyperLink = null;
			this.label2.Left = 5.905513F;
			this.label2.Name = "label2";
			this.label2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
			this.label2.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; text-align: right; ddo-char-set: 1";
			this.label2.Text = "Betrag CHF";
			this.label2.Top = 0.204F;
			this.label2.Width = 1.181102F;
			// 
			// label6
			// 
			this.label6.ClassName = "Titel";
			this.label6.Height = 0.2F;
			this.label6.HyperLink = null;
			this.label6.Left = 4.656613E-10F;
			this.label6.Name = "label6";
			this.label6.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 0";
			this.label6.Text = "Zusammenzug";
			this.label6.Top = 0.006755934F;
			this.label6.Width = 7.087403F;
			// 
			// mLabelZeitleistungenAndereOrgEinheit
			// 
			this.mLabelZeitleistungenAndereOrgEinheit.Height = 0.1980315F;
			this.mLabelZeitleistungenAndereOrgEinheit.HyperLink = null;
			this.mLabelZeitleistungenAndereOrgEinheit.Left = 0F;
			this.mLabelZeitleistungenAndereOrgEinheit.Name = "mLabelZeitleistungenAndereOrgEinheit";
			this.mLabelZeitleistungenAndereOrgEinheit.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo" +
    "-char-set: 1";
			this.mLabelZeitleistungenAndereOrgEinheit.Text = "Zeitleistungen Total andere Organisationseinheit";
			this.mLabelZeitleistungenAndereOrgEinheit.Top = 0.603756F;
			this.mLabelZeitleistungenAndereOrgEinheit.Width = 5.079F;
			// 
			// mTextBoxStundenAndereOrgEinheit
			// 
			this.mTextBoxStundenAndereOrgEinheit.DataField = "AndereTotalStundenFormatiert";
			this.mTextBoxStundenAndereOrgEinheit.Height = 0.2F;
			this.mTextBoxStundenAndereOrgEinheit.Left = 5.079F;
			this.mTextBoxStundenAndereOrgEinheit.Name = "mTextBoxStundenAndereOrgEinheit";
			this.mTextBoxStundenAndereOrgEinheit.OutputFormat = "#,##0.00";
			this.mTextBoxStundenAndereOrgEinheit.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 10, 0);
			this.mTextBoxStundenAndereOrgEinheit.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; tex" +
    "t-align: right; vertical-align: top; ddo-char-set: 1";
			this.mTextBoxStundenAndereOrgEinheit.Text = "9\'999:99";
			this.mTextBoxStundenAndereOrgEinheit.Top = 0.603756F;
			this.mTextBoxStundenAndereOrgEinheit.Visible = false;
			this.mTextBoxStundenAndereOrgEinheit.Width = 0.8267722F;
			// 
			// mTextBoxBetragAndereOrgEinheit
			// 
			this.mTextBoxBetragAndereOrgEinheit.DataField = "ZeiteinträgeAndereOrgEinheitBetragTotal";
			this.mTextBoxBetragAndereOrgEinheit.Height = 0.2F;
			this.mTextBoxBetragAndereOrgEinheit.Left = 5.906001F;
			this.mTextBoxBetragAndereOrgEinheit.Name = "mTextBoxBetragAndereOrgEinheit";
			this.mTextBoxBetragAndereOrgEinheit.OutputFormat = "#,##0.00";
			this.mTextBoxBetragAndereOrgEinheit.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; tex" +
    "t-align: right; ddo-char-set: 1";
			this.mTextBoxBetragAndereOrgEinheit.Text = "250\'000.00";
			this.mTextBoxBetragAndereOrgEinheit.Top = 0.603756F;
			this.mTextBoxBetragAndereOrgEinheit.Width = 1.18111F;
			// 
			// mLabelZeitleistungenEigeneOrgEinheit
			// 
			this.mLabelZeitleistungenEigeneOrgEinheit.Height = 0.1980315F;
			this.mLabelZeitleistungenEigeneOrgEinheit.HyperLink = null;
			this.mLabelZeitleistungenEigeneOrgEinheit.Left = 0F;
			this.mLabelZeitleistungenEigeneOrgEinheit.Name = "mLabelZeitleistungenEigeneOrgEinheit";
			this.mLabelZeitleistungenEigeneOrgEinheit.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo" +
    "-char-set: 1";
			this.mLabelZeitleistungenEigeneOrgEinheit.Text = "Zeitleistungen Total eigene Organisationseinheit";
			this.mLabelZeitleistungenEigeneOrgEinheit.Top = 0.4037559F;
			this.mLabelZeitleistungenEigeneOrgEinheit.Width = 5.079F;
			// 
			// mTextBoxStundenEigeneOrgEinheit
			// 
			this.mTextBoxStundenEigeneOrgEinheit.DataField = "EigeneTotalStundenFormatiert";
			this.mTextBoxStundenEigeneOrgEinheit.Height = 0.2F;
			this.mTextBoxStundenEigeneOrgEinheit.Left = 5.079F;
			this.mTextBoxStundenEigeneOrgEinheit.Name = "mTextBoxStundenEigeneOrgEinheit";
			this.mTextBoxStundenEigeneOrgEinheit.OutputFormat = "#,##0.00";
			this.mTextBoxStundenEigeneOrgEinheit.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 10, 0);
			this.mTextBoxStundenEigeneOrgEinheit.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; tex" +
    "t-align: right; vertical-align: top; ddo-char-set: 1";
			this.mTextBoxStundenEigeneOrgEinheit.Text = "9\'999:99";
			this.mTextBoxStundenEigeneOrgEinheit.Top = 0.4037559F;
			this.mTextBoxStundenEigeneOrgEinheit.Visible = false;
			this.mTextBoxStundenEigeneOrgEinheit.Width = 0.8267722F;
			// 
			// mTextBoxBetragDetail
			// 
			this.mTextBoxBetragDetail.DataField = "ZeiteinträgeEigeneOrgEinheitBetragTotal";
			this.mTextBoxBetragDetail.Height = 0.2F;
			this.mTextBoxBetragDetail.Left = 5.906001F;
			this.mTextBoxBetragDetail.Name = "mTextBoxBetragDetail";
			this.mTextBoxBetragDetail.OutputFormat = "#,##0.00";
			this.mTextBoxBetragDetail.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; tex" +
    "t-align: right; ddo-char-set: 1";
			this.mTextBoxBetragDetail.Text = "250\'000.00";
			this.mTextBoxBetragDetail.Top = 0.4037559F;
			this.mTextBoxBetragDetail.Width = 1.18111F;
			// 
			// mLineTotalInklMaterial1
			// 
			this.mLineTotalInklMaterial1.Height = 0F;
			this.mLineTotalInklMaterial1.Left = 0F;
			this.mLineTotalInklMaterial1.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.mLineTotalInklMaterial1.LineWeight = 1F;
			this.mLineTotalInklMaterial1.Name = "mLineTotalInklMaterial1";
			this.mLineTotalInklMaterial1.Top = 0.603756F;
			this.mLineTotalInklMaterial1.Width = 2.649209F;
			this.mLineTotalInklMaterial1.X1 = 0F;
			this.mLineTotalInklMaterial1.X2 = 2.649209F;
			this.mLineTotalInklMaterial1.Y1 = 0.603756F;
			this.mLineTotalInklMaterial1.Y2 = 0.603756F;
			// 
			// mLabelTotalProjekt
			// 
			this.mLabelTotalProjekt.ClassName = "GruppenFuss2";
			this.mLabelTotalProjekt.Height = 0.2F;
			this.mLabelTotalProjekt.HyperLink = null;
			this.mLabelTotalProjekt.Left = 0F;
			this.mLabelTotalProjekt.Name = "mLabelTotalProjekt";
			this.mLabelTotalProjekt.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo-char-set: 1";
			this.mLabelTotalProjekt.Text = "Total Zeitleistungen";
			this.mLabelTotalProjekt.Top = 2.734F;
			this.mLabelTotalProjekt.Visible = false;
			this.mLabelTotalProjekt.Width = 5.905513F;
			// 
			// mTextBoxTotalProjekt
			// 
			this.mTextBoxTotalProjekt.DataField = "BetragProjektleistungenExklMWST";
			this.mTextBoxTotalProjekt.Height = 0.2F;
			this.mTextBoxTotalProjekt.Left = 5.905513F;
			this.mTextBoxTotalProjekt.Name = "mTextBoxTotalProjekt";
			this.mTextBoxTotalProjekt.OutputFormat = "#,##0.00";
			this.mTextBoxTotalProjekt.Style = "color: Black; font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-" +
    "char-set: 0";
			this.mTextBoxTotalProjekt.Text = "999\'999.99";
			this.mTextBoxTotalProjekt.Top = 2.734F;
			this.mTextBoxTotalProjekt.Visible = false;
			this.mTextBoxTotalProjekt.Width = 1.181102F;
			// 
			// mLabelTotalMaterialleistungen
			// 
			this.mLabelTotalMaterialleistungen.ClassName = "GruppenFuss2";
			this.mLabelTotalMaterialleistungen.Height = 0.2F;
			this.mLabelTotalMaterialleistungen.HyperLink = null;
			this.mLabelTotalMaterialleistungen.Left = 0.001F;
			this.mLabelTotalMaterialleistungen.Name = "mLabelTotalMaterialleistungen";
			this.mLabelTotalMaterialleistungen.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo-char-set: 1";
			this.mLabelTotalMaterialleistungen.Text = "Total Material";
			this.mLabelTotalMaterialleistungen.Top = 0.802F;
			this.mLabelTotalMaterialleistungen.Width = 5.905513F;
			// 
			// mTextBoxTotalMaterialleistungen
			// 
			this.mTextBoxTotalMaterialleistungen.DataField = "BetragMaterialleistungenExklMWST";
			this.mTextBoxTotalMaterialleistungen.Height = 0.2F;
			this.mTextBoxTotalMaterialleistungen.Left = 5.906512F;
			this.mTextBoxTotalMaterialleistungen.Name = "mTextBoxTotalMaterialleistungen";
			this.mTextBoxTotalMaterialleistungen.OutputFormat = "#,##0.00";
			this.mTextBoxTotalMaterialleistungen.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-char-set: 0";
			this.mTextBoxTotalMaterialleistungen.Text = "999\'999.99";
			this.mTextBoxTotalMaterialleistungen.Top = 0.802F;
			this.mTextBoxTotalMaterialleistungen.Width = 1.181102F;
			// 
			// mLineTotalInklMaterial2
			// 
			this.mLineTotalInklMaterial2.Height = 0F;
			this.mLineTotalInklMaterial2.Left = 0.001999999F;
			this.mLineTotalInklMaterial2.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.mLineTotalInklMaterial2.LineWeight = 1F;
			this.mLineTotalInklMaterial2.Name = "mLineTotalInklMaterial2";
			this.mLineTotalInklMaterial2.Top = 0.802F;
			this.mLineTotalInklMaterial2.Width = 2.649209F;
			this.mLineTotalInklMaterial2.X1 = 0.001999999F;
			this.mLineTotalInklMaterial2.X2 = 2.651209F;
			this.mLineTotalInklMaterial2.Y1 = 0.802F;
			this.mLineTotalInklMaterial2.Y2 = 0.802F;
			// 
			// mLabelTotalPikettentschädigungen
			// 
			this.mLabelTotalPikettentschädigungen.ClassName = "GruppenFuss2";
			this.mLabelTotalPikettentschädigungen.Height = 0.2F;
			this.mLabelTotalPikettentschädigungen.HyperLink = null;
			this.mLabelTotalPikettentschädigungen.Left = 0.0009999993F;
			this.mLabelTotalPikettentschädigungen.Name = "mLabelTotalPikettentschädigungen";
			this.mLabelTotalPikettentschädigungen.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo-char-set: 1";
			this.mLabelTotalPikettentschädigungen.Text = "Total Piketteinsätze";
			this.mLabelTotalPikettentschädigungen.Top = 1.002F;
			this.mLabelTotalPikettentschädigungen.Width = 5.905513F;
			// 
			// mTextBoxTotalPikettentschädigungen
			// 
			this.mTextBoxTotalPikettentschädigungen.DataField = "BetragPikettentschädigungenExklMWST";
			this.mTextBoxTotalPikettentschädigungen.Height = 0.2F;
			this.mTextBoxTotalPikettentschädigungen.Left = 5.906512F;
			this.mTextBoxTotalPikettentschädigungen.Name = "mTextBoxTotalPikettentschädigungen";
			this.mTextBoxTotalPikettentschädigungen.OutputFormat = "#,##0.00";
			this.mTextBoxTotalPikettentschädigungen.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-char-set: 0";
			this.mTextBoxTotalPikettentschädigungen.Text = "999\'999.99";
			this.mTextBoxTotalPikettentschädigungen.Top = 1.002F;
			this.mTextBoxTotalPikettentschädigungen.Width = 1.181102F;
			// 
			// mLineTotalInklMaterial3
			// 
			this.mLineTotalInklMaterial3.Height = 0F;
			this.mLineTotalInklMaterial3.Left = 0.002181096F;
			this.mLineTotalInklMaterial3.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.mLineTotalInklMaterial3.LineWeight = 1F;
			this.mLineTotalInklMaterial3.Name = "mLineTotalInklMaterial3";
			this.mLineTotalInklMaterial3.Top = 1.001999F;
			this.mLineTotalInklMaterial3.Width = 2.649209F;
			this.mLineTotalInklMaterial3.X1 = 0.002181096F;
			this.mLineTotalInklMaterial3.X2 = 2.65139F;
			this.mLineTotalInklMaterial3.Y1 = 1.001999F;
			this.mLineTotalInklMaterial3.Y2 = 1.001999F;
			// 
			// label7
			// 
			this.label7.ClassName = "GruppenFuss2";
			this.label7.Height = 0.2F;
			this.label7.HyperLink = null;
			this.label7.Left = 0F;
			this.label7.Name = "label7";
			this.label7.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text" +
    "-align: left; ddo-char-set: 0";
			this.label7.Text = "Total exkl. Mehrwertsteuer";
			this.label7.Top = 1.401969F;
			this.label7.Width = 5.904332F;
			// 
			// mTextBoxTotalExklMWST
			// 
			this.mTextBoxTotalExklMWST.DataField = "BetragTotalExklMWST";
			this.mTextBoxTotalExklMWST.Height = 0.2F;
			this.mTextBoxTotalExklMWST.Left = 5.905513F;
			this.mTextBoxTotalExklMWST.Name = "mTextBoxTotalExklMWST";
			this.mTextBoxTotalExklMWST.OutputFormat = "#,##0.00";
			this.mTextBoxTotalExklMWST.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; tex" +
    "t-align: right; ddo-char-set: 1";
			this.mTextBoxTotalExklMWST.Text = "999\'999.99";
			this.mTextBoxTotalExklMWST.Top = 1.401969F;
			this.mTextBoxTotalExklMWST.Width = 1.181102F;
			// 
			// mLineTotalInklMaterial4
			// 
			this.mLineTotalInklMaterial4.Height = 0F;
			this.mLineTotalInklMaterial4.Left = 4.656613E-10F;
			this.mLineTotalInklMaterial4.LineColor = System.Drawing.Color.FromArgb(0, 167, 89);
			this.mLineTotalInklMaterial4.LineWeight = 3F;
			this.mLineTotalInklMaterial4.Name = "mLineTotalInklMaterial4";
			this.mLineTotalInklMaterial4.Top = 1.401969F;
			this.mLineTotalInklMaterial4.Width = 3.937008F;
			this.mLineTotalInklMaterial4.X1 = 4.656613E-10F;
			this.mLineTotalInklMaterial4.X2 = 3.937008F;
			this.mLineTotalInklMaterial4.Y1 = 1.401969F;
			this.mLineTotalInklMaterial4.Y2 = 1.401969F;
			// 
			// mLabelMWSTSatz
			// 
			this.mLabelMWSTSatz.ClassName = "GruppenFuss2";
			this.mLabelMWSTSatz.DataField = "MWSTLabel";
			this.mLabelMWSTSatz.Height = 0.2F;
			this.mLabelMWSTSatz.HyperLink = null;
			this.mLabelMWSTSatz.Left = 0.001181102F;
			this.mLabelMWSTSatz.Name = "mLabelMWSTSatz";
			this.mLabelMWSTSatz.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; tex" +
    "t-align: justify; ddo-char-set: 1";
			this.mLabelMWSTSatz.Text = "+ 7.7% Mehrwertsteuer ";
			this.mLabelMWSTSatz.Top = 1.601969F;
			this.mLabelMWSTSatz.Width = 5.904332F;
			// 
			// mTextBoxMWSTBetrag
			// 
			this.mTextBoxMWSTBetrag.DataField = "BetragTotalMWST";
			this.mTextBoxMWSTBetrag.Height = 0.2F;
			this.mTextBoxMWSTBetrag.Left = 5.906693F;
			this.mTextBoxMWSTBetrag.Name = "mTextBoxMWSTBetrag";
			this.mTextBoxMWSTBetrag.OutputFormat = "#,##0.00";
			this.mTextBoxMWSTBetrag.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; tex" +
    "t-align: right; ddo-char-set: 1";
			this.mTextBoxMWSTBetrag.Text = "999\'999.99";
			this.mTextBoxMWSTBetrag.Top = 1.601969F;
			this.mTextBoxMWSTBetrag.Width = 1.181102F;
			// 
			// label9
			// 
			this.label9.ClassName = "GruppenFuss2";
			this.label9.Height = 0.2F;
			this.label9.HyperLink = null;
			this.label9.Left = 0.001181102F;
			this.label9.Name = "label9";
			this.label9.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text" +
    "-align: justify; ddo-char-set: 1";
			this.label9.Text = "Total inkl. Mehrwertsteuer";
			this.label9.Top = 1.801969F;
			this.label9.Width = 5.904332F;
			// 
			// mTextBoxTotal
			// 
			this.mTextBoxTotal.DataField = "BetragTotalInklMWST";
			this.mTextBoxTotal.Height = 0.2F;
			this.mTextBoxTotal.Left = 5.905512F;
			this.mTextBoxTotal.Name = "mTextBoxTotal";
			this.mTextBoxTotal.OutputFormat = "#,##0.00";
			this.mTextBoxTotal.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; tex" +
    "t-align: right; ddo-char-set: 1";
			this.mTextBoxTotal.Text = "999\'999.99";
			this.mTextBoxTotal.Top = 1.801969F;
			this.mTextBoxTotal.Width = 1.181102F;
			// 
			// mLineTotalInklMaterial6
			// 
			this.mLineTotalInklMaterial6.Height = 0F;
			this.mLineTotalInklMaterial6.Left = 4.656613E-10F;
			this.mLineTotalInklMaterial6.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.mLineTotalInklMaterial6.LineWeight = 1F;
			this.mLineTotalInklMaterial6.Name = "mLineTotalInklMaterial6";
			this.mLineTotalInklMaterial6.Top = 1.602F;
			this.mLineTotalInklMaterial6.Width = 2.649208F;
			this.mLineTotalInklMaterial6.X1 = 4.656613E-10F;
			this.mLineTotalInklMaterial6.X2 = 2.649208F;
			this.mLineTotalInklMaterial6.Y1 = 1.602F;
			this.mLineTotalInklMaterial6.Y2 = 1.602F;
			// 
			// mLineTotalInklMaterial5
			// 
			this.mLineTotalInklMaterial5.Height = 0F;
			this.mLineTotalInklMaterial5.Left = 0F;
			this.mLineTotalInklMaterial5.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.mLineTotalInklMaterial5.LineWeight = 1F;
			this.mLineTotalInklMaterial5.Name = "mLineTotalInklMaterial5";
			this.mLineTotalInklMaterial5.Top = 1.801969F;
			this.mLineTotalInklMaterial5.Width = 2.651575F;
			this.mLineTotalInklMaterial5.X1 = 0F;
			this.mLineTotalInklMaterial5.X2 = 2.651575F;
			this.mLineTotalInklMaterial5.Y1 = 1.801969F;
			this.mLineTotalInklMaterial5.Y2 = 1.801969F;
			// 
			// GruppenKopfPikettBereitschaft
			// 
			this.GruppenKopfPikettBereitschaft.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlMaterialleistungenPikettBereitschaft});
			this.GruppenKopfPikettBereitschaft.Height = 0.2708662F;
			this.GruppenKopfPikettBereitschaft.Name = "GruppenKopfPikettBereitschaft";
			// 
			// mSubReportControlMaterialleistungenPikettBereitschaft
			// 
			this.mSubReportControlMaterialleistungenPikettBereitschaft.CloseBorder = false;
			this.mSubReportControlMaterialleistungenPikettBereitschaft.Height = 0.1968504F;
			this.mSubReportControlMaterialleistungenPikettBereitschaft.Left = 0F;
			this.mSubReportControlMaterialleistungenPikettBereitschaft.Name = "mSubReportControlMaterialleistungenPikettBereitschaft";
			this.mSubReportControlMaterialleistungenPikettBereitschaft.Report = null;
			this.mSubReportControlMaterialleistungenPikettBereitschaft.ReportName = "B1023_05_PikettEinsätze";
			this.mSubReportControlMaterialleistungenPikettBereitschaft.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwen" +
    "den";
			this.mSubReportControlMaterialleistungenPikettBereitschaft.Top = 0F;
			this.mSubReportControlMaterialleistungenPikettBereitschaft.Width = 6.988188F;
			// 
			// GruppenFussPikettBereitschaft
			// 
			this.GruppenFussPikettBereitschaft.Height = 0F;
			this.GruppenFussPikettBereitschaft.Name = "GruppenFussPikettBereitschaft";
			// 
			// label16
			// 
			this.label16.ClassName = "GruppenFuss2";
			this.label16.Height = 0.2F;
			this.label16.HyperLink = null;
			this.label16.Left = 0F;
			this.label16.Name = "label16";
			this.label16.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; ddo-char-set: 1";
			this.label16.Text = "Total Pikettbereitschaft";
			this.label16.Top = 1.201969F;
			this.label16.Width = 5.905513F;
			// 
			// textBox3
			// 
			this.textBox3.DataField = "BetragPikettBereitschaftExklMWST";
			this.textBox3.Height = 0.2F;
			this.textBox3.Left = 5.905512F;
			this.textBox3.Name = "textBox3";
			this.textBox3.OutputFormat = "#,##0.00";
			this.textBox3.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-char-set: 0";
			this.textBox3.Text = "999\'999.99";
			this.textBox3.Top = 1.201969F;
			this.textBox3.Width = 1.181102F;
			// 
			// mLineTotalInklMaterial7
			// 
			this.mLineTotalInklMaterial7.Height = 0F;
			this.mLineTotalInklMaterial7.Left = 0F;
			this.mLineTotalInklMaterial7.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.mLineTotalInklMaterial7.LineWeight = 1F;
			this.mLineTotalInklMaterial7.Name = "mLineTotalInklMaterial7";
			this.mLineTotalInklMaterial7.Top = 1.201969F;
			this.mLineTotalInklMaterial7.Width = 2.649209F;
			this.mLineTotalInklMaterial7.X1 = 0F;
			this.mLineTotalInklMaterial7.X2 = 2.649209F;
			this.mLineTotalInklMaterial7.Y1 = 1.201969F;
			this.mLineTotalInklMaterial7.Y2 = 1.201969F;
			// 
			// mLineTotalInklMaterial8
			// 
			this.mLineTotalInklMaterial8.Height = 0F;
			this.mLineTotalInklMaterial8.Left = 0F;
			this.mLineTotalInklMaterial8.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
			this.mLineTotalInklMaterial8.LineWeight = 1F;
			this.mLineTotalInklMaterial8.Name = "mLineTotalInklMaterial8";
			this.mLineTotalInklMaterial8.Top = 2.001969F;
			this.mLineTotalInklMaterial8.Width = 2.649209F;
			this.mLineTotalInklMaterial8.X1 = 0F;
			this.mLineTotalInklMaterial8.X2 = 2.649209F;
			this.mLineTotalInklMaterial8.Y1 = 2.001969F;
			this.mLineTotalInklMaterial8.Y2 = 2.001969F;
			// 
			// B1023_Detail_zu_Projektleistungen_renvelioAT
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.5902778F;
			this.PageSettings.Margins.Left = 0.7875F;
			this.PageSettings.Margins.Right = 0.7875F;
			this.PageSettings.Margins.Top = 0.5902778F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.268056F;
			this.PrintWidth = 7.401664F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfKunde);
			this.Sections.Add(this.GruppenKopfProjektleistungen);
			this.Sections.Add(this.GruppenKopfMaterialleistungen);
			this.Sections.Add(this.GruppenKopfPikettentschädigungen);
			this.Sections.Add(this.GruppenKopfPikettBereitschaft);
			this.Sections.Add(this.GruppenKopfTotal);
			this.Sections.Add(this.GruppenKopfTotalInklMaterial);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussTotalInklMaterial);
			this.Sections.Add(this.GruppenFussTotal);
			this.Sections.Add(this.GruppenFussPikettBereitschaft);
			this.Sections.Add(this.GruppenFussPikettentschädigungen);
			this.Sections.Add(this.GruppenFussMaterialleistungen);
			this.Sections.Add(this.GruppenFussProjektleistungen);
			this.Sections.Add(this.GruppenFussKunde);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family" +
            ": \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; colo" +
            "r: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align:" +
            " middle", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family" +
            ": \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; colo" +
            "r: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-s" +
            "et: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; colo" +
            "r: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-s" +
            "et: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; colo" +
            "r: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-s" +
            "et: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; colo" +
            "r: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-s" +
            "et: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; colo" +
            "r: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Norm" +
            "al"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family" +
            ": \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; colo" +
            "r: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; colo" +
            "r: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; colo" +
            "r: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerW" +
            "ertBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; colo" +
            "r: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align:" +
            " middle", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; colo" +
            "r: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align:" +
            " middle", "GruppenFuss3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitelSpezial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekttyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKontaktadresse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFakturadatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDebitorenNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFakturadatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenNamenTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAndereOrgEinheit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDetail2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWST2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTBetrag2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotal2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZeitleistungenAndereOrgEinheit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenAndereOrgEinheit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragAndereOrgEinheit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZeitleistungenEigeneOrgEinheit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenEigeneOrgEinheit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalMaterialleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalMaterialleistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalPikettentschädigungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalPikettentschädigungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWST)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMWSTSatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
    }
}
