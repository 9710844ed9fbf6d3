namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class B0021_Aktivität
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel = null;
		private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss = null;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss = null;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss = null;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfAllgemeines = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussAllgemeines = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAllgemeines = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtZusätze = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZusätze = null;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZusätze = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtZusätze = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtVerlauf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerlauf = null;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportVerlauf = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtVerlauf = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBetreff = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZuständig = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisationKontakt = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetreff = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZuständig = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAdressName = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAktivitätstyp = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKlassifizierung = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPriorität = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAktivitätstyp = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKlassifzierung = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPriorität = null;
		private GrapeCity.ActiveReports.SectionReportModel.Picture mPicturePriorität = null;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfNotiz = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussNotiz = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfAufgabe = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussAufgabe = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTermin = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTermin = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDatumNotiz = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatumNotiz = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFälligAmAufgabe = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeginntAm = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeginntAmAufgabe = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFälligAmAufgabe = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErstelltDurch = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErstelltDurch = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZuletztGeändertDurch = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZuletztGeändertDurch = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBeginntAmAufgabe = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErledigAmAufgabe = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelIntervall = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIntervall = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelStatus = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStatus = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErledigtProzent = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErledigtProzent = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBeginnTermin = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBeginnTermin = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1 = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEndeTermin = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErinnerungTermin = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErinnerungTermin = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrtTermin = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrtTermin = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAnzeigenAlsTermin = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTerminAnzeigenAls = null;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfText = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussText = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelText = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText = null;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfOutlook = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussOutlook = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOutlookSichtbarkeit = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOutlook = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOutlookKategorie = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSichtbarkeit = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOutlookKategorie = null;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErinnerungAufgabe = null;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErinnerungAufgabe = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise,
		/// false.</param>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
        private void InitializeComponent() 
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0021_Aktivität));
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelAllgemeines = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZusätze = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mSubReportZusätze = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelVerlauf = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mSubReportVerlauf = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelBetreff = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZuständig = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelOrganisationKontakt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBetreff = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZuständig = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAdressName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelAktivitätstyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKlassifizierung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelPriorität = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxAktivitätstyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKlassifzierung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPriorität = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mPicturePriorität = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelDatumNotiz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDatumNotiz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFälligAmAufgabe = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBeginntAm = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBeginntAmAufgabe = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFälligAmAufgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelErstelltDurch = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErstelltDurch = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelZuletztGeändertDurch = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZuletztGeändertDurch = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBeginntAmAufgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErledigAmAufgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelIntervall = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxIntervall = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelStatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelErledigtProzent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErledigtProzent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelBeginnTermin = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBeginnTermin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxEndeTermin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelErinnerungTermin = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErinnerungTermin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelOrtTermin = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxOrtTermin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelAnzeigenAlsTermin = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxTerminAnzeigenAls = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelOutlookSichtbarkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelOutlook = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelOutlookKategorie = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxSichtbarkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOutlookKategorie = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelErinnerungAufgabe = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErinnerungAufgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAllgemeines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZusätze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerlauf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBetreff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZuständig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisationKontakt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetreff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuständig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAdressName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAktivitätstyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKlassifizierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPriorität)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAktivitätstyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKlassifzierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPriorität)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPicturePriorität)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDatumNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatumNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFälligAmAufgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeginntAm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeginntAmAufgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligAmAufgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErstelltDurch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelltDurch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZuletztGeändertDurch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuletztGeändertDurch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeginntAmAufgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErledigAmAufgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelIntervall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntervall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErledigtProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErledigtProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeginnTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeginnTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEndeTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErinnerungTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErinnerungTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrtTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrtTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAnzeigenAlsTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTerminAnzeigenAls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOutlookSichtbarkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOutlook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOutlookKategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSichtbarkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOutlookKategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErinnerungAufgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErinnerungAufgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = @"Seite {PageNumber} von {PageCount}";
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
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLabelAllgemeines
            // 
            resources.ApplyResources(this.mLabelAllgemeines, "mLabelAllgemeines");
            this.mLabelAllgemeines.Name = "mLabelAllgemeines";
            // 
            // mLabelZusätze
            // 
            resources.ApplyResources(this.mLabelZusätze, "mLabelZusätze");
            this.mLabelZusätze.Name = "mLabelZusätze";
            // 
            // mSubReportZusätze
            // 
            this.mSubReportZusätze.CloseBorder = false;
            resources.ApplyResources(this.mSubReportZusätze, "mSubReportZusätze");
            this.mSubReportZusätze.Name = "mSubReportZusätze";
            this.mSubReportZusätze.Report = null;
            // 
            // mLabelVerlauf
            // 
            resources.ApplyResources(this.mLabelVerlauf, "mLabelVerlauf");
            this.mLabelVerlauf.Name = "mLabelVerlauf";
            // 
            // mSubReportVerlauf
            // 
            this.mSubReportVerlauf.CloseBorder = false;
            resources.ApplyResources(this.mSubReportVerlauf, "mSubReportVerlauf");
            this.mSubReportVerlauf.Name = "mSubReportVerlauf";
            this.mSubReportVerlauf.Report = null;
            // 
            // mLabelBetreff
            // 
            resources.ApplyResources(this.mLabelBetreff, "mLabelBetreff");
            this.mLabelBetreff.Name = "mLabelBetreff";
            // 
            // mLabelZuständig
            // 
            resources.ApplyResources(this.mLabelZuständig, "mLabelZuständig");
            this.mLabelZuständig.Name = "mLabelZuständig";
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
            this.mLabelProjekt.Name = "mLabelProjekt";
            // 
            // mLabelOrganisationKontakt
            // 
            resources.ApplyResources(this.mLabelOrganisationKontakt, "mLabelOrganisationKontakt");
            this.mLabelOrganisationKontakt.Name = "mLabelOrganisationKontakt";
            // 
            // mTextBoxBetreff
            // 
            this.mTextBoxBetreff.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBetreff, "mTextBoxBetreff");
            this.mTextBoxBetreff.DataField = "StrSubject";
            this.mTextBoxBetreff.Name = "mTextBoxBetreff";
            // 
            // mTextBoxZuständig
            // 
            resources.ApplyResources(this.mTextBoxZuständig, "mTextBoxZuständig");
            this.mTextBoxZuständig.DataField = "Zuständig";
            this.mTextBoxZuständig.Name = "mTextBoxZuständig";
            // 
            // mTextBoxProjekt
            // 
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.DataField = "ProjektNameInklusiveKunde";
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxAdressName
            // 
            resources.ApplyResources(this.mTextBoxAdressName, "mTextBoxAdressName");
            this.mTextBoxAdressName.DataField = "AdresseNameInklusiveOrganisation";
            this.mTextBoxAdressName.Name = "mTextBoxAdressName";
            // 
            // mLabelAktivitätstyp
            // 
            resources.ApplyResources(this.mLabelAktivitätstyp, "mLabelAktivitätstyp");
            this.mLabelAktivitätstyp.Name = "mLabelAktivitätstyp";
            // 
            // mLabelKlassifizierung
            // 
            resources.ApplyResources(this.mLabelKlassifizierung, "mLabelKlassifizierung");
            this.mLabelKlassifizierung.Name = "mLabelKlassifizierung";
            // 
            // mLabelPriorität
            // 
            resources.ApplyResources(this.mLabelPriorität, "mLabelPriorität");
            this.mLabelPriorität.Name = "mLabelPriorität";
            // 
            // mTextBoxAktivitätstyp
            // 
            this.mTextBoxAktivitätstyp.DataField = "AktivitätstypAlsText";
            resources.ApplyResources(this.mTextBoxAktivitätstyp, "mTextBoxAktivitätstyp");
            this.mTextBoxAktivitätstyp.Name = "mTextBoxAktivitätstyp";
            // 
            // mTextBoxKlassifzierung
            // 
            this.mTextBoxKlassifzierung.DataField = "AktivitätstypKlassifizierungAlsText";
            resources.ApplyResources(this.mTextBoxKlassifzierung, "mTextBoxKlassifzierung");
            this.mTextBoxKlassifzierung.Name = "mTextBoxKlassifzierung";
            // 
            // mTextBoxPriorität
            // 
            this.mTextBoxPriorität.DataField = "PrioritätAlsText";
            resources.ApplyResources(this.mTextBoxPriorität, "mTextBoxPriorität");
            this.mTextBoxPriorität.Name = "mTextBoxPriorität";
            // 
            // mPicturePriorität
            // 
            this.mPicturePriorität.DataField = "_PrioritätBild";
            resources.ApplyResources(this.mPicturePriorität, "mPicturePriorität");
            this.mPicturePriorität.ImageBytes = null;
            this.mPicturePriorität.Name = "mPicturePriorität";
            // 
            // mLabelDatumNotiz
            // 
            resources.ApplyResources(this.mLabelDatumNotiz, "mLabelDatumNotiz");
            this.mLabelDatumNotiz.Name = "mLabelDatumNotiz";
            // 
            // mTextBoxDatumNotiz
            // 
            this.mTextBoxDatumNotiz.DataField = "Datum";
            resources.ApplyResources(this.mTextBoxDatumNotiz, "mTextBoxDatumNotiz");
            this.mTextBoxDatumNotiz.Name = "mTextBoxDatumNotiz";
            // 
            // mLabelFälligAmAufgabe
            // 
            resources.ApplyResources(this.mLabelFälligAmAufgabe, "mLabelFälligAmAufgabe");
            this.mLabelFälligAmAufgabe.Name = "mLabelFälligAmAufgabe";
            // 
            // mLabelBeginntAm
            // 
            resources.ApplyResources(this.mLabelBeginntAm, "mLabelBeginntAm");
            this.mLabelBeginntAm.Name = "mLabelBeginntAm";
            // 
            // mLabelBeginntAmAufgabe
            // 
            resources.ApplyResources(this.mLabelBeginntAmAufgabe, "mLabelBeginntAmAufgabe");
            this.mLabelBeginntAmAufgabe.Name = "mLabelBeginntAmAufgabe";
            // 
            // mTextBoxFälligAmAufgabe
            // 
            this.mTextBoxFälligAmAufgabe.DataField = "DtDueDate";
            resources.ApplyResources(this.mTextBoxFälligAmAufgabe, "mTextBoxFälligAmAufgabe");
            this.mTextBoxFälligAmAufgabe.Name = "mTextBoxFälligAmAufgabe";
            // 
            // mLabelErstelltDurch
            // 
            resources.ApplyResources(this.mLabelErstelltDurch, "mLabelErstelltDurch");
            this.mLabelErstelltDurch.Name = "mLabelErstelltDurch";
            // 
            // mTextBoxErstelltDurch
            // 
            this.mTextBoxErstelltDurch.DataField = "_Erstellung";
            resources.ApplyResources(this.mTextBoxErstelltDurch, "mTextBoxErstelltDurch");
            this.mTextBoxErstelltDurch.Name = "mTextBoxErstelltDurch";
            // 
            // mLabelZuletztGeändertDurch
            // 
            resources.ApplyResources(this.mLabelZuletztGeändertDurch, "mLabelZuletztGeändertDurch");
            this.mLabelZuletztGeändertDurch.Name = "mLabelZuletztGeändertDurch";
            // 
            // mTextBoxZuletztGeändertDurch
            // 
            this.mTextBoxZuletztGeändertDurch.DataField = "_LetzteÄnderung";
            resources.ApplyResources(this.mTextBoxZuletztGeändertDurch, "mTextBoxZuletztGeändertDurch");
            this.mTextBoxZuletztGeändertDurch.Name = "mTextBoxZuletztGeändertDurch";
            // 
            // mTextBoxBeginntAmAufgabe
            // 
            this.mTextBoxBeginntAmAufgabe.DataField = "DtStart";
            resources.ApplyResources(this.mTextBoxBeginntAmAufgabe, "mTextBoxBeginntAmAufgabe");
            this.mTextBoxBeginntAmAufgabe.Name = "mTextBoxBeginntAmAufgabe";
            // 
            // mTextBoxErledigAmAufgabe
            // 
            this.mTextBoxErledigAmAufgabe.DataField = "DtEnd";
            resources.ApplyResources(this.mTextBoxErledigAmAufgabe, "mTextBoxErledigAmAufgabe");
            this.mTextBoxErledigAmAufgabe.Name = "mTextBoxErledigAmAufgabe";
            // 
            // mLabelIntervall
            // 
            resources.ApplyResources(this.mLabelIntervall, "mLabelIntervall");
            this.mLabelIntervall.Name = "mLabelIntervall";
            // 
            // mTextBoxIntervall
            // 
            this.mTextBoxIntervall.DataField = "_IntervallAlsText";
            resources.ApplyResources(this.mTextBoxIntervall, "mTextBoxIntervall");
            this.mTextBoxIntervall.Name = "mTextBoxIntervall";
            // 
            // mLabelStatus
            // 
            resources.ApplyResources(this.mLabelStatus, "mLabelStatus");
            this.mLabelStatus.Name = "mLabelStatus";
            // 
            // mTextBoxStatus
            // 
            this.mTextBoxStatus.DataField = "AufgabenStatusAlsText";
            resources.ApplyResources(this.mTextBoxStatus, "mTextBoxStatus");
            this.mTextBoxStatus.Name = "mTextBoxStatus";
            // 
            // mLabelErledigtProzent
            // 
            resources.ApplyResources(this.mLabelErledigtProzent, "mLabelErledigtProzent");
            this.mLabelErledigtProzent.Name = "mLabelErledigtProzent";
            // 
            // mTextBoxErledigtProzent
            // 
            this.mTextBoxErledigtProzent.DataField = "_ErledigtProzent";
            resources.ApplyResources(this.mTextBoxErledigtProzent, "mTextBoxErledigtProzent");
            this.mTextBoxErledigtProzent.Name = "mTextBoxErledigtProzent";
            // 
            // mLabelBeginnTermin
            // 
            resources.ApplyResources(this.mLabelBeginnTermin, "mLabelBeginnTermin");
            this.mLabelBeginnTermin.Name = "mLabelBeginnTermin";
            // 
            // mTextBoxBeginnTermin
            // 
            this.mTextBoxBeginnTermin.DataField = "Von";
            resources.ApplyResources(this.mTextBoxBeginnTermin, "mTextBoxBeginnTermin");
            this.mTextBoxBeginnTermin.Name = "mTextBoxBeginnTermin";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // mTextBoxEndeTermin
            // 
            this.mTextBoxEndeTermin.DataField = "Ende";
            resources.ApplyResources(this.mTextBoxEndeTermin, "mTextBoxEndeTermin");
            this.mTextBoxEndeTermin.Name = "mTextBoxEndeTermin";
            // 
            // mLabelErinnerungTermin
            // 
            resources.ApplyResources(this.mLabelErinnerungTermin, "mLabelErinnerungTermin");
            this.mLabelErinnerungTermin.Name = "mLabelErinnerungTermin";
            // 
            // mTextBoxErinnerungTermin
            // 
            this.mTextBoxErinnerungTermin.DataField = "Erinnerungsdatum";
            resources.ApplyResources(this.mTextBoxErinnerungTermin, "mTextBoxErinnerungTermin");
            this.mTextBoxErinnerungTermin.Name = "mTextBoxErinnerungTermin";
            // 
            // mLabelOrtTermin
            // 
            resources.ApplyResources(this.mLabelOrtTermin, "mLabelOrtTermin");
            this.mLabelOrtTermin.Name = "mLabelOrtTermin";
            // 
            // mTextBoxOrtTermin
            // 
            this.mTextBoxOrtTermin.DataField = "Ort";
            resources.ApplyResources(this.mTextBoxOrtTermin, "mTextBoxOrtTermin");
            this.mTextBoxOrtTermin.Name = "mTextBoxOrtTermin";
            // 
            // mLabelAnzeigenAlsTermin
            // 
            resources.ApplyResources(this.mLabelAnzeigenAlsTermin, "mLabelAnzeigenAlsTermin");
            this.mLabelAnzeigenAlsTermin.Name = "mLabelAnzeigenAlsTermin";
            // 
            // mTextBoxTerminAnzeigenAls
            // 
            this.mTextBoxTerminAnzeigenAls.DataField = "TerminAnzeigenAlsAlsText";
            resources.ApplyResources(this.mTextBoxTerminAnzeigenAls, "mTextBoxTerminAnzeigenAls");
            this.mTextBoxTerminAnzeigenAls.Name = "mTextBoxTerminAnzeigenAls";
            // 
            // mLabelText
            // 
            resources.ApplyResources(this.mLabelText, "mLabelText");
            this.mLabelText.Name = "mLabelText";
            // 
            // mTextBoxText
            // 
            this.mTextBoxText.CanShrink = true;
            this.mTextBoxText.DataField = "StrText";
            resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
            this.mTextBoxText.Name = "mTextBoxText";
            // 
            // mLabelOutlookSichtbarkeit
            // 
            resources.ApplyResources(this.mLabelOutlookSichtbarkeit, "mLabelOutlookSichtbarkeit");
            this.mLabelOutlookSichtbarkeit.Name = "mLabelOutlookSichtbarkeit";
            // 
            // mLabelOutlook
            // 
            resources.ApplyResources(this.mLabelOutlook, "mLabelOutlook");
            this.mLabelOutlook.Name = "mLabelOutlook";
            // 
            // mLabelOutlookKategorie
            // 
            resources.ApplyResources(this.mLabelOutlookKategorie, "mLabelOutlookKategorie");
            this.mLabelOutlookKategorie.Name = "mLabelOutlookKategorie";
            // 
            // mTextBoxSichtbarkeit
            // 
            this.mTextBoxSichtbarkeit.DataField = "OutlookSichtbarkeitAlsAlsText";
            resources.ApplyResources(this.mTextBoxSichtbarkeit, "mTextBoxSichtbarkeit");
            this.mTextBoxSichtbarkeit.Name = "mTextBoxSichtbarkeit";
            // 
            // mTextBoxOutlookKategorie
            // 
            this.mTextBoxOutlookKategorie.DataField = "OutlookKategorien";
            resources.ApplyResources(this.mTextBoxOutlookKategorie, "mTextBoxOutlookKategorie");
            this.mTextBoxOutlookKategorie.Name = "mTextBoxOutlookKategorie";
            // 
            // mLabelErinnerungAufgabe
            // 
            resources.ApplyResources(this.mLabelErinnerungAufgabe, "mLabelErinnerungAufgabe");
            this.mLabelErinnerungAufgabe.Name = "mLabelErinnerungAufgabe";
            // 
            // mTextBoxErinnerungAufgabe
            // 
            this.mTextBoxErinnerungAufgabe.DataField = "Erinnerungsdatum";
            resources.ApplyResources(this.mTextBoxErinnerungAufgabe, "mTextBoxErinnerungAufgabe");
            this.mTextBoxErinnerungAufgabe.Name = "mTextBoxErinnerungAufgabe";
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
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel});
            this.BerichtKopf.Height = 0.5304293F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // GruppenKopfAllgemeines
            // 
            this.GruppenKopfAllgemeines.CanShrink = true;
            this.GruppenKopfAllgemeines.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelAllgemeines,
            this.mLabelBetreff,
            this.mLabelZuständig,
            this.mLabelProjekt,
            this.mLabelOrganisationKontakt,
            this.mTextBoxBetreff,
            this.mTextBoxZuständig,
            this.mTextBoxProjekt,
            this.mTextBoxAdressName,
            this.mLabelAktivitätstyp,
            this.mLabelKlassifizierung,
            this.mLabelPriorität,
            this.mTextBoxAktivitätstyp,
            this.mTextBoxKlassifzierung,
            this.mTextBoxPriorität,
            this.mPicturePriorität,
            this.mLabelErstelltDurch,
            this.mTextBoxErstelltDurch,
            this.mLabelZuletztGeändertDurch,
            this.mTextBoxZuletztGeändertDurch});
            this.GruppenKopfAllgemeines.Height = 1.927182F;
            this.GruppenKopfAllgemeines.KeepTogether = true;
            this.GruppenKopfAllgemeines.Name = "GruppenKopfAllgemeines";
            // 
            // GruppenFussAllgemeines
            // 
            this.GruppenFussAllgemeines.Height = 0F;
            this.GruppenFussAllgemeines.Name = "GruppenFussAllgemeines";
            // 
            // GruppenKopfUnterberichtZusätze
            // 
            this.GruppenKopfUnterberichtZusätze.CanShrink = true;
            this.GruppenKopfUnterberichtZusätze.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelZusätze,
            this.mSubReportZusätze});
            this.GruppenKopfUnterberichtZusätze.Height = 1.010482F;
            this.GruppenKopfUnterberichtZusätze.Name = "GruppenKopfUnterberichtZusätze";
            // 
            // GruppenFussUnterberichtZusätze
            // 
            this.GruppenFussUnterberichtZusätze.Height = 0F;
            this.GruppenFussUnterberichtZusätze.Name = "GruppenFussUnterberichtZusätze";
            // 
            // GruppenKopfUnterberichtVerlauf
            // 
            this.GruppenKopfUnterberichtVerlauf.CanShrink = true;
            this.GruppenKopfUnterberichtVerlauf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelVerlauf,
            this.mSubReportVerlauf});
            this.GruppenKopfUnterberichtVerlauf.Height = 1.074836F;
            this.GruppenKopfUnterberichtVerlauf.Name = "GruppenKopfUnterberichtVerlauf";
            // 
            // GruppenFussUnterberichtVerlauf
            // 
            this.GruppenFussUnterberichtVerlauf.Height = 0F;
            this.GruppenFussUnterberichtVerlauf.Name = "GruppenFussUnterberichtVerlauf";
            // 
            // GruppenKopfNotiz
            // 
            this.GruppenKopfNotiz.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelDatumNotiz,
            this.mTextBoxDatumNotiz});
            this.GruppenKopfNotiz.Name = "GruppenKopfNotiz";
            // 
            // GruppenFussNotiz
            // 
            this.GruppenFussNotiz.Height = 0F;
            this.GruppenFussNotiz.Name = "GruppenFussNotiz";
            this.GruppenFussNotiz.Visible = false;
            // 
            // GruppenKopfAufgabe
            // 
            this.GruppenKopfAufgabe.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFälligAmAufgabe,
            this.mLabelBeginntAm,
            this.mLabelBeginntAmAufgabe,
            this.mTextBoxFälligAmAufgabe,
            this.mTextBoxBeginntAmAufgabe,
            this.mTextBoxErledigAmAufgabe,
            this.mLabelIntervall,
            this.mTextBoxIntervall,
            this.mLabelStatus,
            this.mTextBoxStatus,
            this.mLabelErledigtProzent,
            this.mTextBoxErledigtProzent,
            this.mLabelErinnerungAufgabe,
            this.mTextBoxErinnerungAufgabe});
            this.GruppenKopfAufgabe.Height = 0.984252F;
            this.GruppenKopfAufgabe.Name = "GruppenKopfAufgabe";
            // 
            // GruppenFussAufgabe
            // 
            this.GruppenFussAufgabe.Height = 0F;
            this.GruppenFussAufgabe.Name = "GruppenFussAufgabe";
            // 
            // GruppenKopfTermin
            // 
            this.GruppenKopfTermin.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelBeginnTermin,
            this.mTextBoxBeginnTermin,
            this.label1,
            this.mTextBoxEndeTermin,
            this.mLabelErinnerungTermin,
            this.mTextBoxErinnerungTermin,
            this.mLabelOrtTermin,
            this.mTextBoxOrtTermin,
            this.mLabelAnzeigenAlsTermin,
            this.mTextBoxTerminAnzeigenAls});
            this.GruppenKopfTermin.Height = 0.7083333F;
            this.GruppenKopfTermin.Name = "GruppenKopfTermin";
            // 
            // GruppenFussTermin
            // 
            this.GruppenFussTermin.Height = 0F;
            this.GruppenFussTermin.Name = "GruppenFussTermin";
            // 
            // GruppenKopfText
            // 
            this.GruppenKopfText.CanShrink = true;
            this.GruppenKopfText.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelText,
            this.mTextBoxText});
            this.GruppenKopfText.Height = 1.523786F;
            this.GruppenKopfText.Name = "GruppenKopfText";
            // 
            // GruppenFussText
            // 
            this.GruppenFussText.Height = 0F;
            this.GruppenFussText.Name = "GruppenFussText";
            // 
            // GruppenKopfOutlook
            // 
            this.GruppenKopfOutlook.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelOutlookSichtbarkeit,
            this.mLabelOutlook,
            this.mLabelOutlookKategorie,
            this.mTextBoxSichtbarkeit,
            this.mTextBoxOutlookKategorie});
            this.GruppenKopfOutlook.Height = 0.5905512F;
            this.GruppenKopfOutlook.Name = "GruppenKopfOutlook";
            // 
            // GruppenFussOutlook
            // 
            this.GruppenFussOutlook.Height = 0F;
            this.GruppenFussOutlook.Name = "GruppenFussOutlook";
            // 
            // B0021_Aktivität
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.951443F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfAllgemeines);
            this.Sections.Add(this.GruppenKopfNotiz);
            this.Sections.Add(this.GruppenKopfTermin);
            this.Sections.Add(this.GruppenKopfAufgabe);
            this.Sections.Add(this.GruppenKopfOutlook);
            this.Sections.Add(this.GruppenKopfText);
            this.Sections.Add(this.GruppenKopfUnterberichtZusätze);
            this.Sections.Add(this.GruppenKopfUnterberichtVerlauf);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussUnterberichtVerlauf);
            this.Sections.Add(this.GruppenFussUnterberichtZusätze);
            this.Sections.Add(this.GruppenFussText);
            this.Sections.Add(this.GruppenFussOutlook);
            this.Sections.Add(this.GruppenFussAufgabe);
            this.Sections.Add(this.GruppenFussTermin);
            this.Sections.Add(this.GruppenFussNotiz);
            this.Sections.Add(this.GruppenFussAllgemeines);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
            "color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186", "SeitenKopf", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
            "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
            "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
            "-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAllgemeines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZusätze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerlauf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBetreff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZuständig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisationKontakt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetreff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuständig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAdressName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAktivitätstyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKlassifizierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPriorität)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAktivitätstyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKlassifzierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPriorität)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPicturePriorität)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDatumNotiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatumNotiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFälligAmAufgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeginntAm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeginntAmAufgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligAmAufgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErstelltDurch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelltDurch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZuletztGeändertDurch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuletztGeändertDurch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeginntAmAufgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErledigAmAufgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelIntervall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntervall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErledigtProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErledigtProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeginnTermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeginnTermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEndeTermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErinnerungTermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErinnerungTermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrtTermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrtTermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAnzeigenAlsTermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTerminAnzeigenAls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOutlookSichtbarkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOutlook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOutlookKategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSichtbarkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOutlookKategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErinnerungAufgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErinnerungAufgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

}
		#endregion
    }
}
