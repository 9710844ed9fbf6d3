using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class B0001_MitarbeiterPräsenzzeit : Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run()
        {
            this.Run();
        }

        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            this.Run(syncDocument);
        }

        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiterTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelPersonalNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelAnstellung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelEintrittsdatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelAustrittsdatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPersonalNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnstellung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEintrittsdatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAustrittsdatum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitsaldoPer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFeriensaldoPer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFerienanspruch;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelÜbertragVorjahr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitSaldoPer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFeriensaldoWert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienanspruchWert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxÜbertragVorjahrWert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFeriensaldoEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienanspruchEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxÜbertragVorjahrEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitsaldokorrekturen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitsaldokorrekturen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitsaldoPerExterneZeiterfassung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFeriensaldoPerExterneZeiterfassung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitSaldoPerExterneZeiterfassung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFeriensaldoWertExterneZeiterfassung;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterbericht;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterbericht;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfZeiterfassung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussZeiterfassung;
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0001_MitarbeiterPräsenzzeit));
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMitarbeiterTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelPersonalNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelAnstellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelEintrittsdatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelAustrittsdatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPersonalNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAnstellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxEintrittsdatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAustrittsdatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mSubReportControl = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelZeitsaldoPer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFeriensaldoPer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFerienanspruch = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelÜbertragVorjahr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitSaldoPer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFeriensaldoWert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFerienanspruchWert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxÜbertragVorjahrWert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFeriensaldoEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFerienanspruchEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxÜbertragVorjahrEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelZeitsaldokorrekturen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitsaldokorrekturen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelZeitsaldoPerExterneZeiterfassung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFeriensaldoPerExterneZeiterfassung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitSaldoPerExterneZeiterfassung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFeriensaldoWertExterneZeiterfassung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.GruppenKopfUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfZeiterfassung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussZeiterfassung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiterTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelPersonalNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelEintrittsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelAustrittsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPersonalNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrittsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAustrittsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitsaldoPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFeriensaldoPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFerienanspruch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelÜbertragVorjahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitSaldoPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoWert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienanspruchWert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜbertragVorjahrWert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienanspruchEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜbertragVorjahrEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitsaldokorrekturen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsaldokorrekturen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitsaldoPerExterneZeiterfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFeriensaldoPerExterneZeiterfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitSaldoPerExterneZeiterfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoWertExterneZeiterfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this))
                .BeginInit();
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLabelFuss)).Name = "mLabelFuss";
            //
            // mReportInfoFuss
            //
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mReportInfoFuss)).Name = "mReportInfoFuss";
            //
            // mLineSeitenFuss
            //
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLineSeitenFuss)).Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 7.865355F;
            this.mLineSeitenFuss.Y1 = 0.06299213F;
            this.mLineSeitenFuss.Y2 = 0.06299213F;
            //
            // mKundenlogo
            //
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mKundenlogo)).Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLabelReportTitel)).Name = "mLabelReportTitel";
            //
            // mLabelMitarbeiterTitel
            //
            resources.ApplyResources(this.mLabelMitarbeiterTitel, "mLabelMitarbeiterTitel");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLabelMitarbeiterTitel)).Name = "mLabelMitarbeiterTitel";
            //
            // mLabelTitelZeitraum
            //
            resources.ApplyResources(this.mLabelTitelZeitraum, "mLabelTitelZeitraum");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLabelTitelZeitraum)).Name = "mLabelTitelZeitraum";
            //
            // mLabelTitelPersonalNr
            //
            resources.ApplyResources(this.mLabelTitelPersonalNr, "mLabelTitelPersonalNr");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLabelTitelPersonalNr)).Name = "mLabelTitelPersonalNr";
            //
            // mLabelTitelAnstellung
            //
            resources.ApplyResources(this.mLabelTitelAnstellung, "mLabelTitelAnstellung");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLabelTitelAnstellung)).Name = "mLabelTitelAnstellung";
            //
            // mLabelTitelEintrittsdatum
            //
            resources.ApplyResources(this.mLabelTitelEintrittsdatum, "mLabelTitelEintrittsdatum");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLabelTitelEintrittsdatum)).Name = "mLabelTitelEintrittsdatum";
            //
            // mLabelTitelAustrittsdatum
            //
            resources.ApplyResources(this.mLabelTitelAustrittsdatum, "mLabelTitelAustrittsdatum");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLabelTitelAustrittsdatum)).Name = "mLabelTitelAustrittsdatum";
            //
            // mTextBoxMitarbeiter
            //
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxMitarbeiter)).Name = "mTextBoxMitarbeiter";
            //
            // mTextBoxPersonalNr
            //
            resources.ApplyResources(this.mTextBoxPersonalNr, "mTextBoxPersonalNr");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxPersonalNr)).Name = "mTextBoxPersonalNr";
            //
            // mTextBoxZeitraum
            //
            resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxZeitraum)).Name = "mTextBoxZeitraum";
            //
            // mTextBoxAnstellung
            //
            resources.ApplyResources(this.mTextBoxAnstellung, "mTextBoxAnstellung");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxAnstellung)).Name = "mTextBoxAnstellung";
            //
            // mTextBoxEintrittsdatum
            //
            resources.ApplyResources(this.mTextBoxEintrittsdatum, "mTextBoxEintrittsdatum");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxEintrittsdatum)).Name = "mTextBoxEintrittsdatum";
            //
            // mTextBoxAustrittsdatum
            //
            resources.ApplyResources(this.mTextBoxAustrittsdatum, "mTextBoxAustrittsdatum");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxAustrittsdatum)).Name = "mTextBoxAustrittsdatum";
            //
            // mLineBerichtKopf
            //
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLineBerichtKopf)).Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 7.865355F;
            this.mLineBerichtKopf.Y1 = 1.165354F;
            this.mLineBerichtKopf.Y2 = 1.166142F;
            //
            // mSubReportControl
            //
            this.mSubReportControl.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControl, "mSubReportControl");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mSubReportControl)).Name = "mSubReportControl";
            this.mSubReportControl.Report = null;
            //
            // mLabelZeitsaldoPer
            //
            resources.ApplyResources(this.mLabelZeitsaldoPer, "mLabelZeitsaldoPer");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLabelZeitsaldoPer)).Name = "mLabelZeitsaldoPer";
            //
            // mLabelFeriensaldoPer
            //
            resources.ApplyResources(this.mLabelFeriensaldoPer, "mLabelFeriensaldoPer");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLabelFeriensaldoPer)).Name = "mLabelFeriensaldoPer";
            //
            // mLabelFerienanspruch
            //
            resources.ApplyResources(this.mLabelFerienanspruch, "mLabelFerienanspruch");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLabelFerienanspruch)).Name = "mLabelFerienanspruch";
            //
            // mLabelÜbertragVorjahr
            //
            resources.ApplyResources(this.mLabelÜbertragVorjahr, "mLabelÜbertragVorjahr");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLabelÜbertragVorjahr)).Name = "mLabelÜbertragVorjahr";
            //
            // mTextBoxZeitSaldoPer
            //
            resources.ApplyResources(this.mTextBoxZeitSaldoPer, "mTextBoxZeitSaldoPer");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxZeitSaldoPer)).Name = "mTextBoxZeitSaldoPer";
            //
            // mTextBoxFeriensaldoWert
            //
            resources.ApplyResources(this.mTextBoxFeriensaldoWert, "mTextBoxFeriensaldoWert");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxFeriensaldoWert)).Name = "mTextBoxFeriensaldoWert";
            //
            // mTextBoxFerienanspruchWert
            //
            resources.ApplyResources(this.mTextBoxFerienanspruchWert, "mTextBoxFerienanspruchWert");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxFerienanspruchWert)).Name = "mTextBoxFerienanspruchWert";
            //
            // mTextBoxÜbertragVorjahrWert
            //
            resources.ApplyResources(this.mTextBoxÜbertragVorjahrWert, "mTextBoxÜbertragVorjahrWert");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxÜbertragVorjahrWert)).Name = "mTextBoxÜbertragVorjahrWert";
            //
            // mTextBoxFeriensaldoEinheit
            //
            resources.ApplyResources(this.mTextBoxFeriensaldoEinheit, "mTextBoxFeriensaldoEinheit");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxFeriensaldoEinheit)).Name = "mTextBoxFeriensaldoEinheit";
            //
            // mTextBoxFerienanspruchEinheit
            //
            resources.ApplyResources(this.mTextBoxFerienanspruchEinheit, "mTextBoxFerienanspruchEinheit");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxFerienanspruchEinheit)).Name = "mTextBoxFerienanspruchEinheit";
            //
            // mTextBoxÜbertragVorjahrEinheit
            //
            resources.ApplyResources(this.mTextBoxÜbertragVorjahrEinheit, "mTextBoxÜbertragVorjahrEinheit");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxÜbertragVorjahrEinheit)).Name = "mTextBoxÜbertragVorjahrEinheit";
            //
            // mLabelZeitsaldokorrekturen
            //
            resources.ApplyResources(this.mLabelZeitsaldokorrekturen, "mLabelZeitsaldokorrekturen");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLabelZeitsaldokorrekturen)).Name = "mLabelZeitsaldokorrekturen";
            //
            // mTextBoxZeitsaldokorrekturen
            //
            resources.ApplyResources(this.mTextBoxZeitsaldokorrekturen, "mTextBoxZeitsaldokorrekturen");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxZeitsaldokorrekturen)).Name = "mTextBoxZeitsaldokorrekturen";
            //
            // mLabelZeitsaldoPerExterneZeiterfassung
            //
            resources.ApplyResources(this.mLabelZeitsaldoPerExterneZeiterfassung, "mLabelZeitsaldoPerExterneZeiterfassung");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLabelZeitsaldoPerExterneZeiterfassung)).Name = "mLabelZeitsaldoPerExterneZeiterfassung";
            //
            // mLabelFeriensaldoPerExterneZeiterfassung
            //
            resources.ApplyResources(this.mLabelFeriensaldoPerExterneZeiterfassung, "mLabelFeriensaldoPerExterneZeiterfassung");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mLabelFeriensaldoPerExterneZeiterfassung)).Name = "mLabelFeriensaldoPerExterneZeiterfassung";
            //
            // mTextBoxZeitSaldoPerExterneZeiterfassung
            //
            resources.ApplyResources(this.mTextBoxZeitSaldoPerExterneZeiterfassung, "mTextBoxZeitSaldoPerExterneZeiterfassung");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxZeitSaldoPerExterneZeiterfassung)).Name = "mTextBoxZeitSaldoPerExterneZeiterfassung";
            //
            // mTextBoxFeriensaldoWertExterneZeiterfassung
            //
            resources.ApplyResources(this.mTextBoxFeriensaldoWertExterneZeiterfassung, "mTextBoxFeriensaldoWertExterneZeiterfassung");
            ((GrapeCity.ActiveReports.SectionReportModel.ARControl)(this.mTextBoxFeriensaldoWertExterneZeiterfassung)).Name = "mTextBoxFeriensaldoWertExterneZeiterfassung";
            //
            // SeitenKopf
            //
            this.SeitenKopf.Height = 0F;
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.SeitenKopf)).Name = "SeitenKopf";
            //
            // Detail
            //
            this.Detail.Height = 0F;
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.Detail)).Name = "Detail";
            //
            // SeitenFuss
            //
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.SeitenFuss)).CanShrink = true;
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.SeitenFuss)).Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3307087F;
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.SeitenFuss)).Name = "SeitenFuss";
            //
            // BerichtKopf
            //
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.BerichtKopf)).Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelMitarbeiterTitel,
            this.mLabelTitelZeitraum,
            this.mLabelTitelPersonalNr,
            this.mLabelTitelAnstellung,
            this.mLabelTitelEintrittsdatum,
            this.mLabelTitelAustrittsdatum,
            this.mTextBoxMitarbeiter,
            this.mTextBoxPersonalNr,
            this.mTextBoxZeitraum,
            this.mTextBoxAnstellung,
            this.mTextBoxEintrittsdatum,
            this.mTextBoxAustrittsdatum,
            this.mLineBerichtKopf});
            this.BerichtKopf.Height = 1.228346F;
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.BerichtKopf)).Name = "BerichtKopf";
            //
            // BerichtFuss
            //
            this.BerichtFuss.Height = 0F;
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.BerichtFuss)).Name = "BerichtFuss";
            //
            // GruppenKopfUnterbericht
            //
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.GruppenKopfUnterbericht)).CanShrink = true;
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.GruppenKopfUnterbericht)).Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControl});
            this.GruppenKopfUnterbericht.Height = 0.6666666F;
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.GruppenKopfUnterbericht)).Name = "GruppenKopfUnterbericht";
            //
            // GruppenFussUnterbericht
            //
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.GruppenFussUnterbericht)).CanShrink = true;
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.GruppenFussUnterbericht)).Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelZeitsaldoPer,
            this.mLabelFeriensaldoPer,
            this.mLabelFerienanspruch,
            this.mLabelÜbertragVorjahr,
            this.mTextBoxZeitSaldoPer,
            this.mTextBoxFeriensaldoWert,
            this.mTextBoxFerienanspruchWert,
            this.mTextBoxÜbertragVorjahrWert,
            this.mTextBoxFeriensaldoEinheit,
            this.mTextBoxFerienanspruchEinheit,
            this.mTextBoxÜbertragVorjahrEinheit,
            this.mLabelZeitsaldokorrekturen,
            this.mTextBoxZeitsaldokorrekturen});
            this.GruppenFussUnterbericht.Height = 1.324803F;
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.GruppenFussUnterbericht)).Name = "GruppenFussUnterbericht";
            //
            // GruppenKopfZeiterfassung
            //
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.GruppenKopfZeiterfassung)).Name = "GruppenKopfZeiterfassung";
            //
            // GruppenFussZeiterfassung
            //
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.GruppenFussZeiterfassung)).CanShrink = true;
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.GruppenFussZeiterfassung)).Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelZeitsaldoPerExterneZeiterfassung,
            this.mLabelFeriensaldoPerExterneZeiterfassung,
            this.mTextBoxZeitSaldoPerExterneZeiterfassung,
            this.mTextBoxFeriensaldoWertExterneZeiterfassung});
            this.GruppenFussZeiterfassung.Height = 0.7291666F;
            ((GrapeCity.ActiveReports.SectionReportModel.Section)(this.GruppenFussZeiterfassung)).Name = "GruppenFussZeiterfassung";
            this.GruppenFussZeiterfassung.Visible = false;
            //
            // Report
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
            this.Sections.Add(this.GruppenKopfZeiterfassung);
            this.Sections.Add(this.GruppenKopfUnterbericht);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussUnterbericht);
            this.Sections.Add(this.GruppenFussZeiterfassung);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "SeitenKopf", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiterTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelPersonalNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelEintrittsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelAustrittsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPersonalNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEintrittsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAustrittsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitsaldoPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFeriensaldoPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFerienanspruch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelÜbertragVorjahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitSaldoPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoWert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienanspruchWert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜbertragVorjahrWert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienanspruchEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxÜbertragVorjahrEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitsaldokorrekturen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsaldokorrekturen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitsaldoPerExterneZeiterfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFeriensaldoPerExterneZeiterfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitSaldoPerExterneZeiterfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoWertExterneZeiterfassung)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this))
            .EndInit();
        }
        #endregion

    }
}
