namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Summary description for B1057_MitarbeiterAuswertung.
	/// </summary>
	partial class B1057_MitarbeiterAuswertung
	{
		#region ActiveReport Designer generated code
        /// <summary>
        /// KeepTogether stops one employee row from splitting across a page break. CanShrink lets
        /// empty rows take less height.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiterName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPensum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitszeitKundenprojekteFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzenquoteAbsenzen1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzenquoteTotalFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstZeitTotalFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitszeitInternFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitszeitTotalFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitszeitProduktivitätFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzen1KRFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzen1UNFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzen1TotalFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzen2FEFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzen2MZFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzen2BAFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzen2TotalFormatiert;
        /// <summary>
        /// The flextime balance column has no right padding, unlike the neighbouring Ferien column.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGleitzeitsaldoFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFeriensaldoFormatiert;
        /// <summary>
        /// RepeatStyle OnPage reprints these three heading rows on every page of the landscape A3
        /// list.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbsenzen1KR;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbsenzen1UN;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.Label label27;
        private GrapeCity.ActiveReports.SectionReportModel.Label label28;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftRapportierteIstZeitTotal3;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftRapportierteIstZeitTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftRapportierteIstZeitTotal1;
        /// <summary>
        /// The dashed cross-section lines mark the column-group borders at 2.56, 5.63, 7.39, 9.73,
        /// 10.46 and 11.86 inches. Move them together with the columns.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine5;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine7;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label32;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Label label34;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbsenzen2FE;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbsenzen2MZ;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine3;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbsenzen2BA;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGanzRechts1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGanzRechts3;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGanzRechts2;
        /// <summary>
        /// Invisible and zero height. It exists only to close the column-heading group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        /// <summary>
        /// ImageBytes is null at design time, so the logo area prints blank unless an image is
        /// assigned.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiterRolle;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterMitarbeiterRolle;
        private GrapeCity.ActiveReports.SectionReportModel.Label label33;
        /// <summary>
        /// The text is only a design-time placeholder for the period filter.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        /// <summary>
        /// Hidden red marker label for the configuration block beside the logo area.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        /// <summary>
        /// Hidden configuration label with an empty Tag. The value is read from Tag, not from Text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKonfigProjektID;
        /// <summary>
        /// Hidden configuration label whose Tag holds a GUID. Its visible text says it must not be
        /// deleted, so keep the control and its Tag when editing the layout.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKonfigFreiesFeldRollePartner;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        /// <summary>
        /// This header has zero height and only anchors the summaries in GruppenFussTotal. In the
        /// section order it nests inside the column-heading group, so the totals row prints before
        /// that group closes.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTotal;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        /// <summary>
        /// The footer hour totals sum the seconds behind the detail boxes' texts per group, because
        /// SummaryRunning is set to Group; BerichtEreignis_GruppenFussTotal_Format shows them as the rows do.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitszeitKundenprojekteTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzenquoteAbsenzen1Total;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzenquoteTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstZeitTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitszeitInternTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitszeitTotal;
        /// <summary>
        /// The productivity total and both absence-rate totals have no DataField and no summary.
        /// Rates are not added up like the hour columns; BerichtEreignis_GruppenFussTotal_Format
        /// computes them from the summed seconds.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArbeitszeitProduktivitätTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzen1KRTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzen1UNTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzen1Total;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzen2FETotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzen2MZTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzen2BATotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbsenzen2Total;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGleitzeitsaldoTotal;
        /// <summary>
        /// Only the totals footer's Gleitzeit and Ferien saldo boxes are summed. They are SubTotal
        /// summaries over GruppenKopfTotal, which resets per group. The Ferien sum adds day
        /// balances from the FeriensaldoInTagenGemässAnstellung field.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFeriensaldoTotal;
		#endregion

        #region ActiveReport Designer generated code
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1057_MitarbeiterAuswertung));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxMitarbeiterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPensum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArbeitszeitKundenprojekteFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzenquoteAbsenzen1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzenquoteTotalFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIstZeitTotalFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArbeitszeitInternFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArbeitszeitTotalFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArbeitszeitProduktivitätFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzen1KRFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzen1UNFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzen1TotalFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzen2FEFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzen2MZFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzen2BAFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzen2TotalFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGleitzeitsaldoFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFeriensaldoFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelAbsenzen1KR = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelAbsenzen1UN = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine5 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine7 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine6 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelAbsenzen2FE = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelAbsenzen2MZ = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.crossSectionLine3 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.mLabelAbsenzen2BA = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftGanzRechts1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftGanzRechts3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftGanzRechts2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMitarbeiterRolle = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterMitarbeiterRolle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKonfigProjektID = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKonfigFreiesFeldRollePartner = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.GruppenKopfTotal = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussTotal = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxArbeitszeitKundenprojekteTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzenquoteAbsenzen1Total = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzenquoteTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIstZeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArbeitszeitInternTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArbeitszeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArbeitszeitProduktivitätTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzen1KRTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzen1UNTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzen1Total = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzen2FETotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzen2MZTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzen2BATotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbsenzen2Total = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGleitzeitsaldoTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFeriensaldoTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPensum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitKundenprojekteFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenquoteAbsenzen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenquoteTotalFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstZeitTotalFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitInternFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitTotalFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitProduktivitätFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen1KRFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen1UNFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen1TotalFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2FEFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2MZFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2BAFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2TotalFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGleitzeitsaldoFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbsenzen1KR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbsenzen1UN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRapportierteIstZeitTotal3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRapportierteIstZeitTotal2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRapportierteIstZeitTotal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbsenzen2FE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbsenzen2MZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbsenzen2BA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiterRolle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiterRolle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKonfigProjektID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKonfigFreiesFeldRollePartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitKundenprojekteTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenquoteAbsenzen1Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenquoteTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstZeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitInternTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitProduktivitätTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen1KRTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen1UNTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen1Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2FETotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2MZTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2BATotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGleitzeitsaldoTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMitarbeiterName,
            this.mTextBoxPensum,
            this.mTextBoxArbeitszeitKundenprojekteFormatiert,
            this.mTextBoxAbsenzenquoteAbsenzen1,
            this.mTextBoxAbsenzenquoteTotalFormatiert,
            this.mTextBoxIstZeitTotalFormatiert,
            this.mTextBoxArbeitszeitInternFormatiert,
            this.mTextBoxArbeitszeitTotalFormatiert,
            this.mTextBoxArbeitszeitProduktivitätFormatiert,
            this.mTextBoxAbsenzen1KRFormatiert,
            this.mTextBoxAbsenzen1UNFormatiert,
            this.mTextBoxAbsenzen1TotalFormatiert,
            this.mTextBoxAbsenzen2FEFormatiert,
            this.mTextBoxAbsenzen2MZFormatiert,
            this.mTextBoxAbsenzen2BAFormatiert,
            this.mTextBoxAbsenzen2TotalFormatiert,
            this.mTextBoxGleitzeitsaldoFormatiert,
            this.mTextBoxFeriensaldoFormatiert});
            this.Detail.Height = 0.30625F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxMitarbeiterName
            // 
            this.mTextBoxMitarbeiterName.CanShrink = true;
            this.mTextBoxMitarbeiterName.DataField = "MitarbeiterGanzerName";
            this.mTextBoxMitarbeiterName.Height = 0.2F;
            this.mTextBoxMitarbeiterName.Left = 0F;
            this.mTextBoxMitarbeiterName.Name = "mTextBoxMitarbeiterName";
            this.mTextBoxMitarbeiterName.Style = "font-family: Arial; font-size: 7pt; font-style: normal; text-align: left; ddo-char-set: 1";
            this.mTextBoxMitarbeiterName.Text = "Muster Peter";
            this.mTextBoxMitarbeiterName.Top = 0F;
            this.mTextBoxMitarbeiterName.Width = 2.093701F;
            // 
            // mTextBoxPensum
            // 
            this.mTextBoxPensum.CanShrink = true;
            this.mTextBoxPensum.DataField = "AnstellungFormatiert";
            this.mTextBoxPensum.Height = 0.2F;
            this.mTextBoxPensum.Left = 2.093701F;
            this.mTextBoxPensum.Name = "mTextBoxPensum";
            this.mTextBoxPensum.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxPensum.Style = "font-family: Arial; font-size: 7pt; font-style: normal; text-align: right; ddo-char-set: 1";
            this.mTextBoxPensum.Text = "100%";
            this.mTextBoxPensum.Top = 0F;
            this.mTextBoxPensum.Width = 0.4681056F;
            // 
            // mTextBoxArbeitszeitKundenprojekteFormatiert
            // 
            this.mTextBoxArbeitszeitKundenprojekteFormatiert.CanShrink = true;
            this.mTextBoxArbeitszeitKundenprojekteFormatiert.DataField = "ArbeitszeitKundenprojekteFormatiert";
            this.mTextBoxArbeitszeitKundenprojekteFormatiert.Height = 0.2F;
            this.mTextBoxArbeitszeitKundenprojekteFormatiert.Left = 2.561811F;
            this.mTextBoxArbeitszeitKundenprojekteFormatiert.Name = "mTextBoxArbeitszeitKundenprojekteFormatiert";
            this.mTextBoxArbeitszeitKundenprojekteFormatiert.OutputFormat = resources.GetString("mTextBoxArbeitszeitKundenprojekteFormatiert.OutputFormat");
            this.mTextBoxArbeitszeitKundenprojekteFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxArbeitszeitKundenprojekteFormatiert.Text = "99\'999.00";
            this.mTextBoxArbeitszeitKundenprojekteFormatiert.Top = 1.490116E-08F;
            this.mTextBoxArbeitszeitKundenprojekteFormatiert.Width = 0.8562995F;
            // 
            // mTextBoxAbsenzenquoteAbsenzen1
            // 
            this.mTextBoxAbsenzenquoteAbsenzen1.CanShrink = true;
            this.mTextBoxAbsenzenquoteAbsenzen1.DataField = "AbsenzenquoteAbsenzen1";
            this.mTextBoxAbsenzenquoteAbsenzen1.Height = 0.2F;
            this.mTextBoxAbsenzenquoteAbsenzen1.Left = 10.45711F;
            this.mTextBoxAbsenzenquoteAbsenzen1.Name = "mTextBoxAbsenzenquoteAbsenzen1";
            this.mTextBoxAbsenzenquoteAbsenzen1.OutputFormat = resources.GetString("mTextBoxAbsenzenquoteAbsenzen1.OutputFormat");
            this.mTextBoxAbsenzenquoteAbsenzen1.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzenquoteAbsenzen1.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzenquoteAbsenzen1.Text = "999\'999.00";
            this.mTextBoxAbsenzenquoteAbsenzen1.Top = 0F;
            this.mTextBoxAbsenzenquoteAbsenzen1.Width = 0.5854331F;
            // 
            // mTextBoxAbsenzenquoteTotalFormatiert
            // 
            this.mTextBoxAbsenzenquoteTotalFormatiert.CanShrink = true;
            this.mTextBoxAbsenzenquoteTotalFormatiert.DataField = "AbsenzenquoteTotal";
            this.mTextBoxAbsenzenquoteTotalFormatiert.Height = 0.2F;
            this.mTextBoxAbsenzenquoteTotalFormatiert.Left = 11.04254F;
            this.mTextBoxAbsenzenquoteTotalFormatiert.Name = "mTextBoxAbsenzenquoteTotalFormatiert";
            this.mTextBoxAbsenzenquoteTotalFormatiert.OutputFormat = resources.GetString("mTextBoxAbsenzenquoteTotalFormatiert.OutputFormat");
            this.mTextBoxAbsenzenquoteTotalFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzenquoteTotalFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzenquoteTotalFormatiert.Text = "999\'999.00";
            this.mTextBoxAbsenzenquoteTotalFormatiert.Top = 0F;
            this.mTextBoxAbsenzenquoteTotalFormatiert.Width = 0.8145676F;
            // 
            // mTextBoxIstZeitTotalFormatiert
            // 
            this.mTextBoxIstZeitTotalFormatiert.CanShrink = true;
            this.mTextBoxIstZeitTotalFormatiert.DataField = "IstZeitTotalFormatiert";
            this.mTextBoxIstZeitTotalFormatiert.Height = 0.2F;
            this.mTextBoxIstZeitTotalFormatiert.Left = 9.732687F;
            this.mTextBoxIstZeitTotalFormatiert.Name = "mTextBoxIstZeitTotalFormatiert";
            this.mTextBoxIstZeitTotalFormatiert.OutputFormat = resources.GetString("mTextBoxIstZeitTotalFormatiert.OutputFormat");
            this.mTextBoxIstZeitTotalFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxIstZeitTotalFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxIstZeitTotalFormatiert.Text = "999\'999.00";
            this.mTextBoxIstZeitTotalFormatiert.Top = 1.490116E-08F;
            this.mTextBoxIstZeitTotalFormatiert.Width = 0.7244169F;
            // 
            // mTextBoxArbeitszeitInternFormatiert
            // 
            this.mTextBoxArbeitszeitInternFormatiert.CanShrink = true;
            this.mTextBoxArbeitszeitInternFormatiert.DataField = "ArbeitszeitInterneProjekteFormatiert";
            this.mTextBoxArbeitszeitInternFormatiert.Height = 0.2F;
            this.mTextBoxArbeitszeitInternFormatiert.Left = 3.418111F;
            this.mTextBoxArbeitszeitInternFormatiert.Name = "mTextBoxArbeitszeitInternFormatiert";
            this.mTextBoxArbeitszeitInternFormatiert.OutputFormat = resources.GetString("mTextBoxArbeitszeitInternFormatiert.OutputFormat");
            this.mTextBoxArbeitszeitInternFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxArbeitszeitInternFormatiert.Text = "99\'999.00";
            this.mTextBoxArbeitszeitInternFormatiert.Top = 3.72529E-09F;
            this.mTextBoxArbeitszeitInternFormatiert.Width = 0.8562994F;
            // 
            // mTextBoxArbeitszeitTotalFormatiert
            // 
            this.mTextBoxArbeitszeitTotalFormatiert.CanShrink = true;
            this.mTextBoxArbeitszeitTotalFormatiert.DataField = "ArbeitszeitTotalFormatiert";
            this.mTextBoxArbeitszeitTotalFormatiert.Height = 0.2F;
            this.mTextBoxArbeitszeitTotalFormatiert.Left = 4.27441F;
            this.mTextBoxArbeitszeitTotalFormatiert.Name = "mTextBoxArbeitszeitTotalFormatiert";
            this.mTextBoxArbeitszeitTotalFormatiert.OutputFormat = resources.GetString("mTextBoxArbeitszeitTotalFormatiert.OutputFormat");
            this.mTextBoxArbeitszeitTotalFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxArbeitszeitTotalFormatiert.Text = "99\'999.00";
            this.mTextBoxArbeitszeitTotalFormatiert.Top = 0F;
            this.mTextBoxArbeitszeitTotalFormatiert.Width = 0.6476388F;
            // 
            // mTextBoxArbeitszeitProduktivitätFormatiert
            // 
            this.mTextBoxArbeitszeitProduktivitätFormatiert.CanShrink = true;
            this.mTextBoxArbeitszeitProduktivitätFormatiert.DataField = "ArbeitszeitProduktivität";
            this.mTextBoxArbeitszeitProduktivitätFormatiert.Height = 0.2F;
            this.mTextBoxArbeitszeitProduktivitätFormatiert.Left = 4.922048F;
            this.mTextBoxArbeitszeitProduktivitätFormatiert.Name = "mTextBoxArbeitszeitProduktivitätFormatiert";
            this.mTextBoxArbeitszeitProduktivitätFormatiert.OutputFormat = resources.GetString("mTextBoxArbeitszeitProduktivitätFormatiert.OutputFormat");
            this.mTextBoxArbeitszeitProduktivitätFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxArbeitszeitProduktivitätFormatiert.Style = "font-family: Arial; font-size: 7pt; font-style: normal; text-align: right; ddo-char-set: 1";
            this.mTextBoxArbeitszeitProduktivitätFormatiert.Text = "100%";
            this.mTextBoxArbeitszeitProduktivitätFormatiert.Top = 0F;
            this.mTextBoxArbeitszeitProduktivitätFormatiert.Width = 0.7125981F;
            // 
            // mTextBoxAbsenzen1KRFormatiert
            // 
            this.mTextBoxAbsenzen1KRFormatiert.CanShrink = true;
            this.mTextBoxAbsenzen1KRFormatiert.DataField = "Absenzen1KRFormatiert";
            this.mTextBoxAbsenzen1KRFormatiert.Height = 0.2F;
            this.mTextBoxAbsenzen1KRFormatiert.Left = 5.634646F;
            this.mTextBoxAbsenzen1KRFormatiert.Name = "mTextBoxAbsenzen1KRFormatiert";
            this.mTextBoxAbsenzen1KRFormatiert.OutputFormat = resources.GetString("mTextBoxAbsenzen1KRFormatiert.OutputFormat");
            this.mTextBoxAbsenzen1KRFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzen1KRFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzen1KRFormatiert.Text = "99\'999.00";
            this.mTextBoxAbsenzen1KRFormatiert.Top = 0F;
            this.mTextBoxAbsenzen1KRFormatiert.Width = 0.5854334F;
            // 
            // mTextBoxAbsenzen1UNFormatiert
            // 
            this.mTextBoxAbsenzen1UNFormatiert.CanShrink = true;
            this.mTextBoxAbsenzen1UNFormatiert.DataField = "Absenzen1UNFormatiert";
            this.mTextBoxAbsenzen1UNFormatiert.Height = 0.2F;
            this.mTextBoxAbsenzen1UNFormatiert.Left = 6.220079F;
            this.mTextBoxAbsenzen1UNFormatiert.Name = "mTextBoxAbsenzen1UNFormatiert";
            this.mTextBoxAbsenzen1UNFormatiert.OutputFormat = resources.GetString("mTextBoxAbsenzen1UNFormatiert.OutputFormat");
            this.mTextBoxAbsenzen1UNFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzen1UNFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzen1UNFormatiert.Text = "99\'999.00";
            this.mTextBoxAbsenzen1UNFormatiert.Top = 0F;
            this.mTextBoxAbsenzen1UNFormatiert.Width = 0.5854334F;
            // 
            // mTextBoxAbsenzen1TotalFormatiert
            // 
            this.mTextBoxAbsenzen1TotalFormatiert.CanShrink = true;
            this.mTextBoxAbsenzen1TotalFormatiert.DataField = "Absenzen1TotalFormatiert";
            this.mTextBoxAbsenzen1TotalFormatiert.Height = 0.2F;
            this.mTextBoxAbsenzen1TotalFormatiert.Left = 6.805512F;
            this.mTextBoxAbsenzen1TotalFormatiert.Name = "mTextBoxAbsenzen1TotalFormatiert";
            this.mTextBoxAbsenzen1TotalFormatiert.OutputFormat = resources.GetString("mTextBoxAbsenzen1TotalFormatiert.OutputFormat");
            this.mTextBoxAbsenzen1TotalFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzen1TotalFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzen1TotalFormatiert.Text = "99\'999.00";
            this.mTextBoxAbsenzen1TotalFormatiert.Top = 0F;
            this.mTextBoxAbsenzen1TotalFormatiert.Width = 0.5854334F;
            // 
            // mTextBoxAbsenzen2FEFormatiert
            // 
            this.mTextBoxAbsenzen2FEFormatiert.CanShrink = true;
            this.mTextBoxAbsenzen2FEFormatiert.DataField = "Absenzen2FEFormatiert";
            this.mTextBoxAbsenzen2FEFormatiert.Height = 0.2F;
            this.mTextBoxAbsenzen2FEFormatiert.Left = 7.390951F;
            this.mTextBoxAbsenzen2FEFormatiert.Name = "mTextBoxAbsenzen2FEFormatiert";
            this.mTextBoxAbsenzen2FEFormatiert.OutputFormat = resources.GetString("mTextBoxAbsenzen2FEFormatiert.OutputFormat");
            this.mTextBoxAbsenzen2FEFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzen2FEFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzen2FEFormatiert.Text = "99\'999.00";
            this.mTextBoxAbsenzen2FEFormatiert.Top = 5.215406E-08F;
            this.mTextBoxAbsenzen2FEFormatiert.Width = 0.5854334F;
            // 
            // mTextBoxAbsenzen2MZFormatiert
            // 
            this.mTextBoxAbsenzen2MZFormatiert.CanShrink = true;
            this.mTextBoxAbsenzen2MZFormatiert.DataField = "Absenzen2MZFormatiert";
            this.mTextBoxAbsenzen2MZFormatiert.Height = 0.2F;
            this.mTextBoxAbsenzen2MZFormatiert.Left = 7.976381F;
            this.mTextBoxAbsenzen2MZFormatiert.Name = "mTextBoxAbsenzen2MZFormatiert";
            this.mTextBoxAbsenzen2MZFormatiert.OutputFormat = resources.GetString("mTextBoxAbsenzen2MZFormatiert.OutputFormat");
            this.mTextBoxAbsenzen2MZFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzen2MZFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzen2MZFormatiert.Text = "99\'999.00";
            this.mTextBoxAbsenzen2MZFormatiert.Top = 5.215406E-08F;
            this.mTextBoxAbsenzen2MZFormatiert.Width = 0.5854334F;
            // 
            // mTextBoxAbsenzen2BAFormatiert
            // 
            this.mTextBoxAbsenzen2BAFormatiert.CanShrink = true;
            this.mTextBoxAbsenzen2BAFormatiert.DataField = "Absenzen2BAFormatiert";
            this.mTextBoxAbsenzen2BAFormatiert.Height = 0.2F;
            this.mTextBoxAbsenzen2BAFormatiert.Left = 8.561813F;
            this.mTextBoxAbsenzen2BAFormatiert.Name = "mTextBoxAbsenzen2BAFormatiert";
            this.mTextBoxAbsenzen2BAFormatiert.OutputFormat = resources.GetString("mTextBoxAbsenzen2BAFormatiert.OutputFormat");
            this.mTextBoxAbsenzen2BAFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzen2BAFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzen2BAFormatiert.Text = "99\'999.00";
            this.mTextBoxAbsenzen2BAFormatiert.Top = 5.215406E-08F;
            this.mTextBoxAbsenzen2BAFormatiert.Width = 0.5854334F;
            // 
            // mTextBoxAbsenzen2TotalFormatiert
            // 
            this.mTextBoxAbsenzen2TotalFormatiert.CanShrink = true;
            this.mTextBoxAbsenzen2TotalFormatiert.DataField = "Absenzen2TotalFormatiert";
            this.mTextBoxAbsenzen2TotalFormatiert.Height = 0.2F;
            this.mTextBoxAbsenzen2TotalFormatiert.Left = 9.147244F;
            this.mTextBoxAbsenzen2TotalFormatiert.Name = "mTextBoxAbsenzen2TotalFormatiert";
            this.mTextBoxAbsenzen2TotalFormatiert.OutputFormat = resources.GetString("mTextBoxAbsenzen2TotalFormatiert.OutputFormat");
            this.mTextBoxAbsenzen2TotalFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzen2TotalFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzen2TotalFormatiert.Text = "99\'999.00";
            this.mTextBoxAbsenzen2TotalFormatiert.Top = 4.470348E-08F;
            this.mTextBoxAbsenzen2TotalFormatiert.Width = 0.5854334F;
            // 
            // mTextBoxGleitzeitsaldoFormatiert
            // 
            this.mTextBoxGleitzeitsaldoFormatiert.CanShrink = true;
            this.mTextBoxGleitzeitsaldoFormatiert.DataField = "GleitzeitsaldoFormatiert";
            this.mTextBoxGleitzeitsaldoFormatiert.Height = 0.2F;
            this.mTextBoxGleitzeitsaldoFormatiert.Left = 11.85711F;
            this.mTextBoxGleitzeitsaldoFormatiert.Name = "mTextBoxGleitzeitsaldoFormatiert";
            this.mTextBoxGleitzeitsaldoFormatiert.OutputFormat = resources.GetString("mTextBoxGleitzeitsaldoFormatiert.OutputFormat");
            this.mTextBoxGleitzeitsaldoFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxGleitzeitsaldoFormatiert.Text = "999\'999.00";
            this.mTextBoxGleitzeitsaldoFormatiert.Top = 2.980232E-08F;
            this.mTextBoxGleitzeitsaldoFormatiert.Width = 0.5854331F;
            // 
            // mTextBoxFeriensaldoFormatiert
            // 
            this.mTextBoxFeriensaldoFormatiert.CanShrink = true;
            this.mTextBoxFeriensaldoFormatiert.DataField = "FeriensaldoInTagenGemässAnstellung";
            this.mTextBoxFeriensaldoFormatiert.Height = 0.2F;
            this.mTextBoxFeriensaldoFormatiert.Left = 12.44254F;
            this.mTextBoxFeriensaldoFormatiert.Name = "mTextBoxFeriensaldoFormatiert";
            this.mTextBoxFeriensaldoFormatiert.OutputFormat = resources.GetString("mTextBoxFeriensaldoFormatiert.OutputFormat");
            this.mTextBoxFeriensaldoFormatiert.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxFeriensaldoFormatiert.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxFeriensaldoFormatiert.Text = "2.75";
            this.mTextBoxFeriensaldoFormatiert.Top = 0F;
            this.mTextBoxFeriensaldoFormatiert.Width = 0.5334625F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label11,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.mLabelAbsenzen1KR,
            this.label12,
            this.mLabelAbsenzen1UN,
            this.label14,
            this.label25,
            this.label26,
            this.label27,
            this.label28,
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal3,
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal2,
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal1,
            this.crossSectionLine1,
            this.crossSectionLine2,
            this.crossSectionLine5,
            this.crossSectionLine7,
            this.crossSectionLine6,
            this.label32,
            this.label20,
            this.label34,
            this.label8,
            this.mLabelAbsenzen2FE,
            this.label17,
            this.mLabelAbsenzen2MZ,
            this.label19,
            this.crossSectionLine3,
            this.mLabelAbsenzen2BA,
            this.mLabelSpaltenüberschriftGanzRechts1,
            this.label24,
            this.mLabelSpaltenüberschriftGanzRechts3,
            this.mLabelSpaltenüberschriftGanzRechts2});
            this.GruppenKopfSpaltenüberschriften.Height = 0.614731F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; font-style: normal; text-align: left; ddo-char-set: 1";
            this.label1.Text = "Name";
            this.label1.Top = 0.4F;
            this.label1.Width = 2.093701F;
            // 
            // label11
            // 
            this.label11.ClassName = "Spaltenüberschrift";
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.label11.Text = "";
            this.label11.Top = 0.2F;
            this.label11.Width = 2.561811F;
            // 
            // label2
            // 
            this.label2.ClassName = "Spaltenüberschrift";
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0F;
            this.label2.Name = "label2";
            this.label2.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.label2.Text = "Mitarbeiterstammdaten";
            this.label2.Top = 0F;
            this.label2.Width = 2.561811F;
            // 
            // label3
            // 
            this.label3.ClassName = "Spaltenüberschrift";
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 2.093701F;
            this.label3.Name = "label3";
            this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label3.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 7pt; font-style: normal; text-align: right; ddo-char-set: 1";
            this.label3.Text = "Pensum";
            this.label3.Top = 0.4F;
            this.label3.Width = 0.4681101F;
            // 
            // label4
            // 
            this.label4.ClassName = "Spaltenüberschrift";
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 2.561811F;
            this.label4.Name = "label4";
            this.label4.Style = "background-color: SteelBlue; color: White; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.label4.Text = "";
            this.label4.Top = 0.2F;
            this.label4.Width = 3.072835F;
            // 
            // label5
            // 
            this.label5.ClassName = "Spaltenüberschrift";
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.922048F;
            this.label5.Name = "label5";
            this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label5.Style = "background-color: SteelBlue; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.label5.Text = "Produktivität";
            this.label5.Top = 0.4F;
            this.label5.Width = 0.7125983F;
            // 
            // label6
            // 
            this.label6.ClassName = "Spaltenüberschrift";
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 2.561806F;
            this.label6.Name = "label6";
            this.label6.Style = "background-color: SteelBlue; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.label6.Text = "Kundenprojekte";
            this.label6.Top = 0.4F;
            this.label6.Width = 0.8562992F;
            // 
            // label7
            // 
            this.label7.ClassName = "Spaltenüberschrift";
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 5.634646F;
            this.label7.Name = "label7";
            this.label7.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.label7.Text = "Absenzen I";
            this.label7.Top = 1.490116E-08F;
            this.label7.Width = 1.756299F;
            // 
            // mLabelAbsenzen1KR
            // 
            this.mLabelAbsenzen1KR.ClassName = "Spaltenüberschrift";
            this.mLabelAbsenzen1KR.Height = 0.2F;
            this.mLabelAbsenzen1KR.HyperLink = null;
            this.mLabelAbsenzen1KR.Left = 5.634646F;
            this.mLabelAbsenzen1KR.Name = "mLabelAbsenzen1KR";
            this.mLabelAbsenzen1KR.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelAbsenzen1KR.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mLabelAbsenzen1KR.Text = "KR";
            this.mLabelAbsenzen1KR.Top = 0.4F;
            this.mLabelAbsenzen1KR.Width = 0.5854331F;
            // 
            // label12
            // 
            this.label12.ClassName = "Spaltenüberschrift";
            this.label12.Height = 0.2F;
            this.label12.HyperLink = null;
            this.label12.Left = 5.634646F;
            this.label12.Name = "label12";
            this.label12.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.label12.Text = "";
            this.label12.Top = 0.2F;
            this.label12.Width = 1.756299F;
            // 
            // mLabelAbsenzen1UN
            // 
            this.mLabelAbsenzen1UN.ClassName = "Spaltenüberschrift";
            this.mLabelAbsenzen1UN.Height = 0.2F;
            this.mLabelAbsenzen1UN.HyperLink = null;
            this.mLabelAbsenzen1UN.Left = 6.220079F;
            this.mLabelAbsenzen1UN.Name = "mLabelAbsenzen1UN";
            this.mLabelAbsenzen1UN.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelAbsenzen1UN.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mLabelAbsenzen1UN.Text = "UN";
            this.mLabelAbsenzen1UN.Top = 0.4F;
            this.mLabelAbsenzen1UN.Width = 0.5854331F;
            // 
            // label14
            // 
            this.label14.ClassName = "Spaltenüberschrift";
            this.label14.Height = 0.2F;
            this.label14.HyperLink = null;
            this.label14.Left = 6.805512F;
            this.label14.Name = "label14";
            this.label14.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label14.Style = "background-color: IndianRed; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.label14.Text = "Total";
            this.label14.Top = 0.4F;
            this.label14.Width = 0.5854331F;
            // 
            // label25
            // 
            this.label25.ClassName = "Spaltenüberschrift";
            this.label25.Height = 0.2F;
            this.label25.HyperLink = null;
            this.label25.Left = 10.45711F;
            this.label25.Name = "label25";
            this.label25.Style = "background-color: Orange; color: White; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.label25.Text = "Absenzenquoten";
            this.label25.Top = 0F;
            this.label25.Width = 1.400001F;
            // 
            // label26
            // 
            this.label26.ClassName = "Spaltenüberschrift";
            this.label26.Height = 0.2F;
            this.label26.HyperLink = null;
            this.label26.Left = 10.45711F;
            this.label26.Name = "label26";
            this.label26.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label26.Style = "background-color: Orange; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.label26.Text = "Absenzen I";
            this.label26.Top = 0.4000001F;
            this.label26.Width = 0.5854387F;
            // 
            // label27
            // 
            this.label27.ClassName = "Spaltenüberschrift";
            this.label27.Height = 0.2F;
            this.label27.HyperLink = null;
            this.label27.Left = 11.04254F;
            this.label27.Name = "label27";
            this.label27.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label27.Style = "background-color: Orange; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.label27.Text = "Absenzen I & II";
            this.label27.Top = 0.4F;
            this.label27.Width = 0.8145676F;
            // 
            // label28
            // 
            this.label28.ClassName = "Spaltenüberschrift";
            this.label28.Height = 0.2F;
            this.label28.HyperLink = null;
            this.label28.Left = 10.45711F;
            this.label28.Name = "label28";
            this.label28.Style = "background-color: Orange; color: White; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.label28.Text = "";
            this.label28.Top = 0.2F;
            this.label28.Width = 1.400001F;
            // 
            // mLabelSpaltenüberschriftRapportierteIstZeitTotal3
            // 
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal3.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal3.Height = 0.2F;
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal3.HyperLink = null;
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal3.Left = 9.732677F;
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal3.Name = "mLabelSpaltenüberschriftRapportierteIstZeitTotal3";
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal3.Style = "background-color: DarkSeaGreen; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal3.Text = "Total";
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal3.Top = 0.4000001F;
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal3.Width = 0.7244263F;
            // 
            // mLabelSpaltenüberschriftRapportierteIstZeitTotal2
            // 
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal2.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal2.Height = 0.2F;
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal2.HyperLink = null;
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal2.Left = 9.732677F;
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal2.Name = "mLabelSpaltenüberschriftRapportierteIstZeitTotal2";
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal2.Style = "background-color: DarkSeaGreen; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal2.Text = "IST-Zeit";
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal2.Top = 0.2F;
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal2.Width = 0.7244263F;
            // 
            // mLabelSpaltenüberschriftRapportierteIstZeitTotal1
            // 
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal1.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal1.Height = 0.2F;
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal1.HyperLink = null;
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal1.Left = 9.732677F;
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal1.Name = "mLabelSpaltenüberschriftRapportierteIstZeitTotal1";
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal1.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal1.Style = "background-color: DarkSeaGreen; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal1.Text = "Rapportierte";
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal1.Top = 1.490116E-08F;
            this.mLabelSpaltenüberschriftRapportierteIstZeitTotal1.Width = 0.7244263F;
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 0F;
            this.crossSectionLine1.Left = 5.634646F;
            this.crossSectionLine1.LineColor = System.Drawing.Color.Silver;
            this.crossSectionLine1.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine1.Top = 0F;
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 0F;
            this.crossSectionLine2.Left = 7.390945F;
            this.crossSectionLine2.LineColor = System.Drawing.Color.Silver;
            this.crossSectionLine2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            this.crossSectionLine2.Top = 0F;
            // 
            // crossSectionLine5
            // 
            this.crossSectionLine5.Bottom = 0F;
            this.crossSectionLine5.Left = 10.45711F;
            this.crossSectionLine5.LineColor = System.Drawing.Color.Silver;
            this.crossSectionLine5.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine5.LineWeight = 1F;
            this.crossSectionLine5.Name = "crossSectionLine5";
            this.crossSectionLine5.Top = 0F;
            // 
            // crossSectionLine7
            // 
            this.crossSectionLine7.Bottom = 0F;
            this.crossSectionLine7.Left = 2.561811F;
            this.crossSectionLine7.LineColor = System.Drawing.Color.Silver;
            this.crossSectionLine7.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine7.LineWeight = 1F;
            this.crossSectionLine7.Name = "crossSectionLine7";
            this.crossSectionLine7.Top = 0F;
            // 
            // crossSectionLine6
            // 
            this.crossSectionLine6.Bottom = 0F;
            this.crossSectionLine6.Left = 11.85711F;
            this.crossSectionLine6.LineColor = System.Drawing.Color.Silver;
            this.crossSectionLine6.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine6.LineWeight = 1F;
            this.crossSectionLine6.Name = "crossSectionLine6";
            this.crossSectionLine6.Top = 0F;
            // 
            // label32
            // 
            this.label32.ClassName = "Spaltenüberschrift";
            this.label32.Height = 0.2F;
            this.label32.HyperLink = null;
            this.label32.Left = 2.561811F;
            this.label32.Name = "label32";
            this.label32.Style = "background-color: SteelBlue; color: White; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.label32.Text = "Arbeitszeit";
            this.label32.Top = 1.490116E-08F;
            this.label32.Width = 3.072835F;
            // 
            // label20
            // 
            this.label20.ClassName = "Spaltenüberschrift";
            this.label20.Height = 0.2F;
            this.label20.HyperLink = null;
            this.label20.Left = 3.418111F;
            this.label20.Name = "label20";
            this.label20.Style = "background-color: SteelBlue; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.label20.Text = "Interne Projekte";
            this.label20.Top = 0.4F;
            this.label20.Width = 0.8562994F;
            // 
            // label34
            // 
            this.label34.ClassName = "Spaltenüberschrift";
            this.label34.Height = 0.2F;
            this.label34.HyperLink = null;
            this.label34.Left = 4.27441F;
            this.label34.Name = "label34";
            this.label34.Style = "background-color: SteelBlue; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.label34.Text = "Total";
            this.label34.Top = 0.4F;
            this.label34.Width = 0.6476378F;
            // 
            // label8
            // 
            this.label8.ClassName = "Spaltenüberschrift";
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 7.390945F;
            this.label8.Name = "label8";
            this.label8.Style = "background-color: Gold; color: White; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.label8.Text = "Absenzen II";
            this.label8.Top = 0F;
            this.label8.Width = 2.341732F;
            // 
            // mLabelAbsenzen2FE
            // 
            this.mLabelAbsenzen2FE.ClassName = "Spaltenüberschrift";
            this.mLabelAbsenzen2FE.Height = 0.2F;
            this.mLabelAbsenzen2FE.HyperLink = null;
            this.mLabelAbsenzen2FE.Left = 7.390945F;
            this.mLabelAbsenzen2FE.Name = "mLabelAbsenzen2FE";
            this.mLabelAbsenzen2FE.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelAbsenzen2FE.Style = "background-color: Gold; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mLabelAbsenzen2FE.Text = "FE";
            this.mLabelAbsenzen2FE.Top = 0.4F;
            this.mLabelAbsenzen2FE.Width = 0.5854325F;
            // 
            // label17
            // 
            this.label17.ClassName = "Spaltenüberschrift";
            this.label17.Height = 0.2F;
            this.label17.HyperLink = null;
            this.label17.Left = 7.390945F;
            this.label17.Name = "label17";
            this.label17.Style = "background-color: Gold; color: White; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.label17.Text = "";
            this.label17.Top = 0.2F;
            this.label17.Width = 2.341732F;
            // 
            // mLabelAbsenzen2MZ
            // 
            this.mLabelAbsenzen2MZ.ClassName = "Spaltenüberschrift";
            this.mLabelAbsenzen2MZ.Height = 0.2F;
            this.mLabelAbsenzen2MZ.HyperLink = null;
            this.mLabelAbsenzen2MZ.Left = 7.976378F;
            this.mLabelAbsenzen2MZ.Name = "mLabelAbsenzen2MZ";
            this.mLabelAbsenzen2MZ.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelAbsenzen2MZ.Style = "background-color: Gold; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mLabelAbsenzen2MZ.Text = "MZ";
            this.mLabelAbsenzen2MZ.Top = 0.4F;
            this.mLabelAbsenzen2MZ.Width = 0.5854335F;
            // 
            // label19
            // 
            this.label19.ClassName = "Spaltenüberschrift";
            this.label19.Height = 0.2F;
            this.label19.HyperLink = null;
            this.label19.Left = 9.147244F;
            this.label19.Name = "label19";
            this.label19.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label19.Style = "background-color: Gold; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.label19.Text = "Total";
            this.label19.Top = 0.4F;
            this.label19.Width = 0.585433F;
            // 
            // crossSectionLine3
            // 
            this.crossSectionLine3.Bottom = 1.490116E-08F;
            this.crossSectionLine3.Left = 9.732687F;
            this.crossSectionLine3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.crossSectionLine3.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine3.LineWeight = 1F;
            this.crossSectionLine3.Name = "crossSectionLine3";
            this.crossSectionLine3.Top = 1.490116E-08F;
            // 
            // mLabelAbsenzen2BA
            // 
            this.mLabelAbsenzen2BA.ClassName = "Spaltenüberschrift";
            this.mLabelAbsenzen2BA.Height = 0.2F;
            this.mLabelAbsenzen2BA.HyperLink = null;
            this.mLabelAbsenzen2BA.Left = 8.561813F;
            this.mLabelAbsenzen2BA.Name = "mLabelAbsenzen2BA";
            this.mLabelAbsenzen2BA.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelAbsenzen2BA.Style = "background-color: Gold; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mLabelAbsenzen2BA.Text = "BA";
            this.mLabelAbsenzen2BA.Top = 0.4F;
            this.mLabelAbsenzen2BA.Width = 0.585433F;
            // 
            // mLabelSpaltenüberschriftGanzRechts1
            // 
            this.mLabelSpaltenüberschriftGanzRechts1.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftGanzRechts1.Height = 0.2F;
            this.mLabelSpaltenüberschriftGanzRechts1.HyperLink = null;
            this.mLabelSpaltenüberschriftGanzRechts1.Left = 11.85711F;
            this.mLabelSpaltenüberschriftGanzRechts1.Name = "mLabelSpaltenüberschriftGanzRechts1";
            this.mLabelSpaltenüberschriftGanzRechts1.Style = "background-color: DarkGray; color: White; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftGanzRechts1.Text = "Saldo";
            this.mLabelSpaltenüberschriftGanzRechts1.Top = 1.490116E-08F;
            this.mLabelSpaltenüberschriftGanzRechts1.Width = 1.118905F;
            // 
            // label24
            // 
            this.label24.ClassName = "Spaltenüberschrift";
            this.label24.Height = 0.2F;
            this.label24.HyperLink = null;
            this.label24.Left = 11.85711F;
            this.label24.Name = "label24";
            this.label24.Style = "background-color: DarkGray; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.label24.Text = "Gleitzeit";
            this.label24.Top = 0.4F;
            this.label24.Width = 0.5854387F;
            // 
            // mLabelSpaltenüberschriftGanzRechts3
            // 
            this.mLabelSpaltenüberschriftGanzRechts3.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftGanzRechts3.Height = 0.2F;
            this.mLabelSpaltenüberschriftGanzRechts3.HyperLink = null;
            this.mLabelSpaltenüberschriftGanzRechts3.Left = 12.44254F;
            this.mLabelSpaltenüberschriftGanzRechts3.Name = "mLabelSpaltenüberschriftGanzRechts3";
            this.mLabelSpaltenüberschriftGanzRechts3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelSpaltenüberschriftGanzRechts3.Style = "background-color: DarkGray; color: White; font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftGanzRechts3.Text = "Ferien";
            this.mLabelSpaltenüberschriftGanzRechts3.Top = 0.4000001F;
            this.mLabelSpaltenüberschriftGanzRechts3.Width = 0.533473F;
            // 
            // mLabelSpaltenüberschriftGanzRechts2
            // 
            this.mLabelSpaltenüberschriftGanzRechts2.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftGanzRechts2.Height = 0.2F;
            this.mLabelSpaltenüberschriftGanzRechts2.HyperLink = null;
            this.mLabelSpaltenüberschriftGanzRechts2.Left = 11.85711F;
            this.mLabelSpaltenüberschriftGanzRechts2.Name = "mLabelSpaltenüberschriftGanzRechts2";
            this.mLabelSpaltenüberschriftGanzRechts2.Style = "background-color: DarkGray; color: White; font-family: Arial; font-size: 7pt; text-align: center; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftGanzRechts2.Text = "";
            this.mLabelSpaltenüberschriftGanzRechts2.Top = 0.2F;
            this.mLabelSpaltenüberschriftGanzRechts2.Width = 1.118898F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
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
            this.mReportInfoFuss,
            this.mLabelFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 10.03032F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
            this.mReportInfoFuss.Top = 0.06259843F;
            this.mReportInfoFuss.Width = 2.945667F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.ClassName = "SeitenFuss";
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.06259842F;
            this.mLabelFuss.Width = 8.20315F;
            // 
            // mLineSeitenFuss
            // 
            this.mLineSeitenFuss.Height = 0F;
            this.mLineSeitenFuss.Left = 0F;
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.Top = 0.06259843F;
            this.mLineSeitenFuss.Width = 12.97599F;
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 12.97599F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259843F;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelMitarbeiterRolle,
            this.mTextBoxFilterMitarbeiterRolle,
            this.label33,
            this.mTextBoxFilterZeitraum,
            this.mLineBerichtKopf,
            this.label9,
            this.mLabelKonfigProjektID,
            this.mLabelKonfigFreiesFeldRollePartner});
            this.BerichtKopf.Height = 1.220472F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mKundenlogo
            // 
            this.mKundenlogo.Height = 1.220472F;
            this.mKundenlogo.HyperLink = null;
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Left = 0F;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.mKundenlogo.Top = 0F;
            this.mKundenlogo.Width = 10.06811F;
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.6866142F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-family: Arial";
            this.mLabelReportTitel.Text = "Mitarbeiter-Auswertung Melvatia AG";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 9.317718F;
            // 
            // mLabelMitarbeiterRolle
            // 
            this.mLabelMitarbeiterRolle.ClassName = "FilterkriteriumBezeichner";
            this.mLabelMitarbeiterRolle.Height = 0.2F;
            this.mLabelMitarbeiterRolle.HyperLink = null;
            this.mLabelMitarbeiterRolle.Left = 0F;
            this.mLabelMitarbeiterRolle.Name = "mLabelMitarbeiterRolle";
            this.mLabelMitarbeiterRolle.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
            this.mLabelMitarbeiterRolle.Text = "Mitarbeiter Rolle:";
            this.mLabelMitarbeiterRolle.Top = 0.8456693F;
            this.mLabelMitarbeiterRolle.Width = 2.561811F;
            // 
            // mTextBoxFilterMitarbeiterRolle
            // 
            this.mTextBoxFilterMitarbeiterRolle.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterMitarbeiterRolle.Height = 0.2F;
            this.mTextBoxFilterMitarbeiterRolle.Left = 2.561811F;
            this.mTextBoxFilterMitarbeiterRolle.Name = "mTextBoxFilterMitarbeiterRolle";
            this.mTextBoxFilterMitarbeiterRolle.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.mTextBoxFilterMitarbeiterRolle.Text = "Partner oder Mitarbeitende";
            this.mTextBoxFilterMitarbeiterRolle.Top = 0.8456693F;
            this.mTextBoxFilterMitarbeiterRolle.Width = 3.072835F;
            // 
            // label33
            // 
            this.label33.ClassName = "FilterkriteriumBezeichner";
            this.label33.Height = 0.2F;
            this.label33.HyperLink = null;
            this.label33.Left = 0F;
            this.label33.Name = "label33";
            this.label33.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
            this.label33.Text = "Zeitraum:";
            this.label33.Top = 0.6456693F;
            this.label33.Width = 2.561811F;
            // 
            // mTextBoxFilterZeitraum
            // 
            this.mTextBoxFilterZeitraum.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterZeitraum.Height = 0.2F;
            this.mTextBoxFilterZeitraum.Left = 2.561811F;
            this.mTextBoxFilterZeitraum.Name = "mTextBoxFilterZeitraum";
            this.mTextBoxFilterZeitraum.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.mTextBoxFilterZeitraum.Text = "20??";
            this.mTextBoxFilterZeitraum.Top = 0.6456693F;
            this.mTextBoxFilterZeitraum.Width = 3.072835F;
            // 
            // mLineBerichtKopf
            // 
            this.mLineBerichtKopf.Height = 3.576279E-07F;
            this.mLineBerichtKopf.Left = 0F;
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.Top = 1.045669F;
            this.mLineBerichtKopf.Visible = false;
            this.mLineBerichtKopf.Width = 12.97599F;
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 12.97599F;
            this.mLineBerichtKopf.Y1 = 1.045669F;
            this.mLineBerichtKopf.Y2 = 1.045669F;
            // 
            // label9
            // 
            this.label9.ClassName = "FilterkriteriumBezeichner";
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 10.06811F;
            this.label9.Name = "label9";
            this.label9.Style = "color: Red; font-family: Arial; font-size: 8pt; ddo-char-set: 1";
            this.label9.Text = "Bericht Konfiguration (NICHT LÖSCHEN!)";
            this.label9.Top = 0F;
            this.label9.Visible = false;
            this.label9.Width = 2.907874F;
            // 
            // mLabelKonfigProjektID
            // 
            this.mLabelKonfigProjektID.ClassName = "FilterkriteriumBezeichner";
            this.mLabelKonfigProjektID.Height = 0.2F;
            this.mLabelKonfigProjektID.HyperLink = null;
            this.mLabelKonfigProjektID.Left = 10.06811F;
            this.mLabelKonfigProjektID.Name = "mLabelKonfigProjektID";
            this.mLabelKonfigProjektID.Style = "color: Red; font-family: Arial; font-size: 8pt; ddo-char-set: 1";
            this.mLabelKonfigProjektID.Tag = "";
            this.mLabelKonfigProjektID.Text = "Absenzen Projekt ID (Tag)";
            this.mLabelKonfigProjektID.Top = 0.2602362F;
            this.mLabelKonfigProjektID.Visible = false;
            this.mLabelKonfigProjektID.Width = 2.907874F;
            // 
            // mLabelKonfigFreiesFeldRollePartner
            // 
            this.mLabelKonfigFreiesFeldRollePartner.ClassName = "FilterkriteriumBezeichner";
            this.mLabelKonfigFreiesFeldRollePartner.Height = 0.2F;
            this.mLabelKonfigFreiesFeldRollePartner.HyperLink = null;
            this.mLabelKonfigFreiesFeldRollePartner.Left = 10.06811F;
            this.mLabelKonfigFreiesFeldRollePartner.Name = "mLabelKonfigFreiesFeldRollePartner";
            this.mLabelKonfigFreiesFeldRollePartner.Style = "color: Red; font-family: Arial; font-size: 8pt; ddo-char-set: 1";
            this.mLabelKonfigFreiesFeldRollePartner.Tag = "4d9f6b95-d37a-4270-a388-c2eab16cd092";
            this.mLabelKonfigFreiesFeldRollePartner.Text = "GUID Rolle Partner (Tag)";
            this.mLabelKonfigFreiesFeldRollePartner.Top = 0.4866142F;
            this.mLabelKonfigFreiesFeldRollePartner.Visible = false;
            this.mLabelKonfigFreiesFeldRollePartner.Width = 2.907874F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // GruppenKopfTotal
            // 
            this.GruppenKopfTotal.Height = 0F;
            this.GruppenKopfTotal.Name = "GruppenKopfTotal";
            // 
            // GruppenFussTotal
            // 
            this.GruppenFussTotal.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label10,
            this.mTextBoxArbeitszeitKundenprojekteTotal,
            this.mTextBoxAbsenzenquoteAbsenzen1Total,
            this.mTextBoxAbsenzenquoteTotal,
            this.mTextBoxIstZeitTotal,
            this.mTextBoxArbeitszeitInternTotal,
            this.mTextBoxArbeitszeitTotal,
            this.mTextBoxArbeitszeitProduktivitätTotal,
            this.mTextBoxAbsenzen1KRTotal,
            this.mTextBoxAbsenzen1UNTotal,
            this.mTextBoxAbsenzen1Total,
            this.mTextBoxAbsenzen2FETotal,
            this.mTextBoxAbsenzen2MZTotal,
            this.mTextBoxAbsenzen2BATotal,
            this.mTextBoxAbsenzen2Total,
            this.mTextBoxGleitzeitsaldoTotal,
            this.mTextBoxFeriensaldoTotal});
            this.GruppenFussTotal.Name = "GruppenFussTotal";
            // 
            // label10
            // 
            this.label10.ClassName = "GruppenFuss1";
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 0F;
            this.label10.Name = "label10";
            this.label10.Style = "color: Black; font-family: Arial; font-size: 7pt; font-style: normal; text-align: left; vertical-align: middle; ddo-char-set: 1";
            this.label10.Text = "Total";
            this.label10.Top = 0.05F;
            this.label10.Width = 2.093701F;
            // 
            // mTextBoxArbeitszeitKundenprojekteTotal
            // 
            this.mTextBoxArbeitszeitKundenprojekteTotal.CanShrink = true;
            this.mTextBoxArbeitszeitKundenprojekteTotal.ClassName = "GruppenFuss1";
            this.mTextBoxArbeitszeitKundenprojekteTotal.DataField = "ArbeitszeitKundenprojekteInSekunden";
            this.mTextBoxArbeitszeitKundenprojekteTotal.Height = 0.2F;
            this.mTextBoxArbeitszeitKundenprojekteTotal.Left = 2.56181F;
            this.mTextBoxArbeitszeitKundenprojekteTotal.Name = "mTextBoxArbeitszeitKundenprojekteTotal";
            this.mTextBoxArbeitszeitKundenprojekteTotal.OutputFormat = resources.GetString("mTextBoxArbeitszeitKundenprojekteTotal.OutputFormat");
            this.mTextBoxArbeitszeitKundenprojekteTotal.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxArbeitszeitKundenprojekteTotal.SummaryGroup = "GruppenKopfTotal";
            this.mTextBoxArbeitszeitKundenprojekteTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxArbeitszeitKundenprojekteTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxArbeitszeitKundenprojekteTotal.Text = "99\'999.00";
            this.mTextBoxArbeitszeitKundenprojekteTotal.Top = 0.05000002F;
            this.mTextBoxArbeitszeitKundenprojekteTotal.Width = 0.8563003F;
            // 
            // mTextBoxAbsenzenquoteAbsenzen1Total
            // 
            this.mTextBoxAbsenzenquoteAbsenzen1Total.CanShrink = true;
            this.mTextBoxAbsenzenquoteAbsenzen1Total.ClassName = "GruppenFuss1";
            this.mTextBoxAbsenzenquoteAbsenzen1Total.Height = 0.2F;
            this.mTextBoxAbsenzenquoteAbsenzen1Total.Left = 10.45711F;
            this.mTextBoxAbsenzenquoteAbsenzen1Total.Name = "mTextBoxAbsenzenquoteAbsenzen1Total";
            this.mTextBoxAbsenzenquoteAbsenzen1Total.OutputFormat = resources.GetString("mTextBoxAbsenzenquoteAbsenzen1Total.OutputFormat");
            this.mTextBoxAbsenzenquoteAbsenzen1Total.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzenquoteAbsenzen1Total.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzenquoteAbsenzen1Total.Text = "999\'999.00";
            this.mTextBoxAbsenzenquoteAbsenzen1Total.Top = 0.05F;
            this.mTextBoxAbsenzenquoteAbsenzen1Total.Width = 0.5854331F;
            // 
            // mTextBoxAbsenzenquoteTotal
            // 
            this.mTextBoxAbsenzenquoteTotal.CanShrink = true;
            this.mTextBoxAbsenzenquoteTotal.ClassName = "GruppenFuss1";
            this.mTextBoxAbsenzenquoteTotal.Height = 0.2F;
            this.mTextBoxAbsenzenquoteTotal.Left = 11.04254F;
            this.mTextBoxAbsenzenquoteTotal.Name = "mTextBoxAbsenzenquoteTotal";
            this.mTextBoxAbsenzenquoteTotal.OutputFormat = resources.GetString("mTextBoxAbsenzenquoteTotal.OutputFormat");
            this.mTextBoxAbsenzenquoteTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzenquoteTotal.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzenquoteTotal.Text = "999\'999.00";
            this.mTextBoxAbsenzenquoteTotal.Top = 0.05F;
            this.mTextBoxAbsenzenquoteTotal.Width = 0.8145676F;
            // 
            // mTextBoxIstZeitTotal
            // 
            this.mTextBoxIstZeitTotal.CanShrink = true;
            this.mTextBoxIstZeitTotal.ClassName = "GruppenFuss1";
            this.mTextBoxIstZeitTotal.DataField = "IstZeitTotalInSekunden";
            this.mTextBoxIstZeitTotal.Height = 0.2F;
            this.mTextBoxIstZeitTotal.Left = 9.732687F;
            this.mTextBoxIstZeitTotal.Name = "mTextBoxIstZeitTotal";
            this.mTextBoxIstZeitTotal.OutputFormat = resources.GetString("mTextBoxIstZeitTotal.OutputFormat");
            this.mTextBoxIstZeitTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxIstZeitTotal.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxIstZeitTotal.SummaryGroup = "GruppenKopfTotal";
            this.mTextBoxIstZeitTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxIstZeitTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxIstZeitTotal.Text = "999\'999.00";
            this.mTextBoxIstZeitTotal.Top = 0.05000002F;
            this.mTextBoxIstZeitTotal.Width = 0.724417F;
            // 
            // mTextBoxArbeitszeitInternTotal
            // 
            this.mTextBoxArbeitszeitInternTotal.CanShrink = true;
            this.mTextBoxArbeitszeitInternTotal.ClassName = "GruppenFuss1";
            this.mTextBoxArbeitszeitInternTotal.DataField = "ArbeitszeitInterneProjekteInSekunden";
            this.mTextBoxArbeitszeitInternTotal.Height = 0.2F;
            this.mTextBoxArbeitszeitInternTotal.Left = 3.41811F;
            this.mTextBoxArbeitszeitInternTotal.Name = "mTextBoxArbeitszeitInternTotal";
            this.mTextBoxArbeitszeitInternTotal.OutputFormat = resources.GetString("mTextBoxArbeitszeitInternTotal.OutputFormat");
            this.mTextBoxArbeitszeitInternTotal.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxArbeitszeitInternTotal.SummaryGroup = "GruppenKopfTotal";
            this.mTextBoxArbeitszeitInternTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxArbeitszeitInternTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxArbeitszeitInternTotal.Text = "99\'999.00";
            this.mTextBoxArbeitszeitInternTotal.Top = 0.05F;
            this.mTextBoxArbeitszeitInternTotal.Width = 0.8562993F;
            // 
            // mTextBoxArbeitszeitTotal
            // 
            this.mTextBoxArbeitszeitTotal.CanShrink = true;
            this.mTextBoxArbeitszeitTotal.ClassName = "GruppenFuss1";
            this.mTextBoxArbeitszeitTotal.DataField = "ArbeitszeitTotalInSekunden";
            this.mTextBoxArbeitszeitTotal.Height = 0.2F;
            this.mTextBoxArbeitszeitTotal.Left = 4.27441F;
            this.mTextBoxArbeitszeitTotal.Name = "mTextBoxArbeitszeitTotal";
            this.mTextBoxArbeitszeitTotal.OutputFormat = resources.GetString("mTextBoxArbeitszeitTotal.OutputFormat");
            this.mTextBoxArbeitszeitTotal.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxArbeitszeitTotal.SummaryGroup = "GruppenKopfTotal";
            this.mTextBoxArbeitszeitTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxArbeitszeitTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxArbeitszeitTotal.Text = "99\'999.00";
            this.mTextBoxArbeitszeitTotal.Top = 0.05F;
            this.mTextBoxArbeitszeitTotal.Width = 0.6476388F;
            // 
            // mTextBoxArbeitszeitProduktivitätTotal
            // 
            this.mTextBoxArbeitszeitProduktivitätTotal.CanShrink = true;
            this.mTextBoxArbeitszeitProduktivitätTotal.ClassName = "GruppenFuss1";
            this.mTextBoxArbeitszeitProduktivitätTotal.Height = 0.2F;
            this.mTextBoxArbeitszeitProduktivitätTotal.Left = 4.922047F;
            this.mTextBoxArbeitszeitProduktivitätTotal.Name = "mTextBoxArbeitszeitProduktivitätTotal";
            this.mTextBoxArbeitszeitProduktivitätTotal.OutputFormat = resources.GetString("mTextBoxArbeitszeitProduktivitätTotal.OutputFormat");
            this.mTextBoxArbeitszeitProduktivitätTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxArbeitszeitProduktivitätTotal.Style = "font-family: Arial; font-size: 7pt; font-style: normal; text-align: right; ddo-char-set: 1";
            this.mTextBoxArbeitszeitProduktivitätTotal.Text = "100%";
            this.mTextBoxArbeitszeitProduktivitätTotal.Top = 0.05F;
            this.mTextBoxArbeitszeitProduktivitätTotal.Width = 0.7125979F;
            // 
            // mTextBoxAbsenzen1KRTotal
            // 
            this.mTextBoxAbsenzen1KRTotal.CanShrink = true;
            this.mTextBoxAbsenzen1KRTotal.ClassName = "GruppenFuss1";
            this.mTextBoxAbsenzen1KRTotal.DataField = "Absenzen1KRInSekunden";
            this.mTextBoxAbsenzen1KRTotal.Height = 0.2F;
            this.mTextBoxAbsenzen1KRTotal.Left = 5.634645F;
            this.mTextBoxAbsenzen1KRTotal.Name = "mTextBoxAbsenzen1KRTotal";
            this.mTextBoxAbsenzen1KRTotal.OutputFormat = resources.GetString("mTextBoxAbsenzen1KRTotal.OutputFormat");
            this.mTextBoxAbsenzen1KRTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzen1KRTotal.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzen1KRTotal.SummaryGroup = "GruppenKopfTotal";
            this.mTextBoxAbsenzen1KRTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxAbsenzen1KRTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAbsenzen1KRTotal.Text = "99\'999.00";
            this.mTextBoxAbsenzen1KRTotal.Top = 0.05F;
            this.mTextBoxAbsenzen1KRTotal.Width = 0.5854334F;
            // 
            // mTextBoxAbsenzen1UNTotal
            // 
            this.mTextBoxAbsenzen1UNTotal.CanShrink = true;
            this.mTextBoxAbsenzen1UNTotal.ClassName = "GruppenFuss1";
            this.mTextBoxAbsenzen1UNTotal.DataField = "Absenzen1UNInSekunden";
            this.mTextBoxAbsenzen1UNTotal.Height = 0.2F;
            this.mTextBoxAbsenzen1UNTotal.Left = 6.220078F;
            this.mTextBoxAbsenzen1UNTotal.Name = "mTextBoxAbsenzen1UNTotal";
            this.mTextBoxAbsenzen1UNTotal.OutputFormat = resources.GetString("mTextBoxAbsenzen1UNTotal.OutputFormat");
            this.mTextBoxAbsenzen1UNTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzen1UNTotal.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzen1UNTotal.SummaryGroup = "GruppenKopfTotal";
            this.mTextBoxAbsenzen1UNTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxAbsenzen1UNTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAbsenzen1UNTotal.Text = "99\'999.00";
            this.mTextBoxAbsenzen1UNTotal.Top = 0.05F;
            this.mTextBoxAbsenzen1UNTotal.Width = 0.5854334F;
            // 
            // mTextBoxAbsenzen1Total
            // 
            this.mTextBoxAbsenzen1Total.CanShrink = true;
            this.mTextBoxAbsenzen1Total.ClassName = "GruppenFuss1";
            this.mTextBoxAbsenzen1Total.DataField = "Absenzen1TotalInSekunden";
            this.mTextBoxAbsenzen1Total.Height = 0.2F;
            this.mTextBoxAbsenzen1Total.Left = 6.805512F;
            this.mTextBoxAbsenzen1Total.Name = "mTextBoxAbsenzen1Total";
            this.mTextBoxAbsenzen1Total.OutputFormat = resources.GetString("mTextBoxAbsenzen1Total.OutputFormat");
            this.mTextBoxAbsenzen1Total.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzen1Total.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzen1Total.SummaryGroup = "GruppenKopfTotal";
            this.mTextBoxAbsenzen1Total.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxAbsenzen1Total.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAbsenzen1Total.Text = "99\'999.00";
            this.mTextBoxAbsenzen1Total.Top = 0.05F;
            this.mTextBoxAbsenzen1Total.Width = 0.5854334F;
            // 
            // mTextBoxAbsenzen2FETotal
            // 
            this.mTextBoxAbsenzen2FETotal.CanShrink = true;
            this.mTextBoxAbsenzen2FETotal.ClassName = "GruppenFuss1";
            this.mTextBoxAbsenzen2FETotal.DataField = "Absenzen2FEInSekunden";
            this.mTextBoxAbsenzen2FETotal.Height = 0.2F;
            this.mTextBoxAbsenzen2FETotal.Left = 7.390948F;
            this.mTextBoxAbsenzen2FETotal.Name = "mTextBoxAbsenzen2FETotal";
            this.mTextBoxAbsenzen2FETotal.OutputFormat = resources.GetString("mTextBoxAbsenzen2FETotal.OutputFormat");
            this.mTextBoxAbsenzen2FETotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzen2FETotal.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzen2FETotal.SummaryGroup = "GruppenKopfTotal";
            this.mTextBoxAbsenzen2FETotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxAbsenzen2FETotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAbsenzen2FETotal.Text = "99\'999.00";
            this.mTextBoxAbsenzen2FETotal.Top = 0.05000006F;
            this.mTextBoxAbsenzen2FETotal.Width = 0.5854334F;
            // 
            // mTextBoxAbsenzen2MZTotal
            // 
            this.mTextBoxAbsenzen2MZTotal.CanShrink = true;
            this.mTextBoxAbsenzen2MZTotal.ClassName = "GruppenFuss1";
            this.mTextBoxAbsenzen2MZTotal.DataField = "Absenzen2MZInSekunden";
            this.mTextBoxAbsenzen2MZTotal.Height = 0.2F;
            this.mTextBoxAbsenzen2MZTotal.Left = 7.976378F;
            this.mTextBoxAbsenzen2MZTotal.Name = "mTextBoxAbsenzen2MZTotal";
            this.mTextBoxAbsenzen2MZTotal.OutputFormat = resources.GetString("mTextBoxAbsenzen2MZTotal.OutputFormat");
            this.mTextBoxAbsenzen2MZTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzen2MZTotal.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzen2MZTotal.SummaryGroup = "GruppenKopfTotal";
            this.mTextBoxAbsenzen2MZTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxAbsenzen2MZTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAbsenzen2MZTotal.Text = "99\'999.00";
            this.mTextBoxAbsenzen2MZTotal.Top = 0.05000006F;
            this.mTextBoxAbsenzen2MZTotal.Width = 0.5854334F;
            // 
            // mTextBoxAbsenzen2BATotal
            // 
            this.mTextBoxAbsenzen2BATotal.CanShrink = true;
            this.mTextBoxAbsenzen2BATotal.ClassName = "GruppenFuss1";
            this.mTextBoxAbsenzen2BATotal.DataField = "Absenzen2BAInSekunden";
            this.mTextBoxAbsenzen2BATotal.Height = 0.2F;
            this.mTextBoxAbsenzen2BATotal.Left = 8.561815F;
            this.mTextBoxAbsenzen2BATotal.Name = "mTextBoxAbsenzen2BATotal";
            this.mTextBoxAbsenzen2BATotal.OutputFormat = resources.GetString("mTextBoxAbsenzen2BATotal.OutputFormat");
            this.mTextBoxAbsenzen2BATotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzen2BATotal.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzen2BATotal.SummaryGroup = "GruppenKopfTotal";
            this.mTextBoxAbsenzen2BATotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxAbsenzen2BATotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAbsenzen2BATotal.Text = "99\'999.00";
            this.mTextBoxAbsenzen2BATotal.Top = 0.05000006F;
            this.mTextBoxAbsenzen2BATotal.Width = 0.5854334F;
            // 
            // mTextBoxAbsenzen2Total
            // 
            this.mTextBoxAbsenzen2Total.CanShrink = true;
            this.mTextBoxAbsenzen2Total.ClassName = "GruppenFuss1";
            this.mTextBoxAbsenzen2Total.DataField = "Absenzen2TotalInSekunden";
            this.mTextBoxAbsenzen2Total.Height = 0.2F;
            this.mTextBoxAbsenzen2Total.Left = 9.147244F;
            this.mTextBoxAbsenzen2Total.Name = "mTextBoxAbsenzen2Total";
            this.mTextBoxAbsenzen2Total.OutputFormat = resources.GetString("mTextBoxAbsenzen2Total.OutputFormat");
            this.mTextBoxAbsenzen2Total.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxAbsenzen2Total.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxAbsenzen2Total.SummaryGroup = "GruppenKopfTotal";
            this.mTextBoxAbsenzen2Total.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxAbsenzen2Total.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAbsenzen2Total.Text = "99\'999.00";
            this.mTextBoxAbsenzen2Total.Top = 0.05000005F;
            this.mTextBoxAbsenzen2Total.Width = 0.5854334F;
            // 
            // mTextBoxGleitzeitsaldoTotal
            // 
            this.mTextBoxGleitzeitsaldoTotal.CanShrink = true;
            this.mTextBoxGleitzeitsaldoTotal.ClassName = "GruppenFuss1";
            this.mTextBoxGleitzeitsaldoTotal.DataField = "ZeitsaldoInSekunden";
            this.mTextBoxGleitzeitsaldoTotal.Height = 0.2F;
            this.mTextBoxGleitzeitsaldoTotal.Left = 11.85711F;
            this.mTextBoxGleitzeitsaldoTotal.Name = "mTextBoxGleitzeitsaldoTotal";
            this.mTextBoxGleitzeitsaldoTotal.OutputFormat = resources.GetString("mTextBoxGleitzeitsaldoTotal.OutputFormat");
            this.mTextBoxGleitzeitsaldoTotal.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxGleitzeitsaldoTotal.SummaryGroup = "GruppenKopfTotal";
            this.mTextBoxGleitzeitsaldoTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxGleitzeitsaldoTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxGleitzeitsaldoTotal.Text = "999\'999.00";
            this.mTextBoxGleitzeitsaldoTotal.Top = 0.05000003F;
            this.mTextBoxGleitzeitsaldoTotal.Width = 0.5854331F;
            // 
            // mTextBoxFeriensaldoTotal
            // 
            this.mTextBoxFeriensaldoTotal.CanShrink = true;
            this.mTextBoxFeriensaldoTotal.ClassName = "GruppenFuss1";
            this.mTextBoxFeriensaldoTotal.DataField = "FeriensaldoInTagenGemässAnstellung";
            this.mTextBoxFeriensaldoTotal.Height = 0.2F;
            this.mTextBoxFeriensaldoTotal.Left = 12.44254F;
            this.mTextBoxFeriensaldoTotal.Name = "mTextBoxFeriensaldoTotal";
            this.mTextBoxFeriensaldoTotal.OutputFormat = resources.GetString("mTextBoxFeriensaldoTotal.OutputFormat");
            this.mTextBoxFeriensaldoTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextBoxFeriensaldoTotal.Style = "font-family: Arial; font-size: 7pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxFeriensaldoTotal.SummaryGroup = "GruppenKopfTotal";
            this.mTextBoxFeriensaldoTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxFeriensaldoTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxFeriensaldoTotal.Text = "25.48";
            this.mTextBoxFeriensaldoTotal.Top = 0.05F;
            this.mTextBoxFeriensaldoTotal.Width = 0.5334625F;
            // 
            // B1057_MitarbeiterAuswertung
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 16.53543F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A3;
            this.PageSettings.PaperWidth = 11.69291F;
            this.PrintWidth = 13.13771F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfTotal);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussTotal);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; ddo-char-set: 186; font-size: 10pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-weight: bold; vertical-align: middle; ddo-char-set: 186; font-size: 10pt", "Spaltenüberschrift", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPensum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitKundenprojekteFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenquoteAbsenzen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenquoteTotalFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstZeitTotalFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitInternFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitTotalFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitProduktivitätFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen1KRFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen1UNFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen1TotalFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2FEFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2MZFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2BAFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2TotalFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGleitzeitsaldoFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbsenzen1KR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbsenzen1UN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRapportierteIstZeitTotal3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRapportierteIstZeitTotal2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRapportierteIstZeitTotal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbsenzen2FE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbsenzen2MZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbsenzen2BA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGanzRechts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiterRolle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiterRolle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKonfigProjektID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKonfigFreiesFeldRollePartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitKundenprojekteTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenquoteAbsenzen1Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzenquoteTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstZeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitInternTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArbeitszeitProduktivitätTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen1KRTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen1UNTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen1Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2FETotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2MZTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2BATotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbsenzen2Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGleitzeitsaldoTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
	}
}
