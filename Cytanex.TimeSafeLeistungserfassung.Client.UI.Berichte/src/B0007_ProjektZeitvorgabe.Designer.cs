namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Design-Code für B0007_ProjektZeitvorgabe
    /// 
    /// </summary>
    public partial class B0007_ProjektZeitvorgabe
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0007_ProjektZeitvorgabe));
            this.mTextBoxProjektGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitvorgabeProjektGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerwendetProjektGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRestaufwandProjektGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErwTotalProjektGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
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
            this.mLabelErwTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelRestaufwand = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelVerwendet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitvorgabe = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabeProjektGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendetProjektGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRestaufwandProjektGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErwTotalProjektGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErwTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRestaufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitvorgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxProjektGruppe
            // 
            this.mTextBoxProjektGruppe.CanShrink = true;
            this.mTextBoxProjektGruppe.DataField = "BezeichnungMitGruppen";
            resources.ApplyResources(this.mTextBoxProjektGruppe, "mTextBoxProjektGruppe");
            this.mTextBoxProjektGruppe.Name = "mTextBoxProjektGruppe";
            // 
            // mTextBoxZeitvorgabeProjektGruppe
            // 
            this.mTextBoxZeitvorgabeProjektGruppe.CanShrink = true;
            resources.ApplyResources(this.mTextBoxZeitvorgabeProjektGruppe, "mTextBoxZeitvorgabeProjektGruppe");
            this.mTextBoxZeitvorgabeProjektGruppe.Name = "mTextBoxZeitvorgabeProjektGruppe";
            // 
            // mTextBoxVerwendetProjektGruppe
            // 
            this.mTextBoxVerwendetProjektGruppe.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVerwendetProjektGruppe, "mTextBoxVerwendetProjektGruppe");
            this.mTextBoxVerwendetProjektGruppe.Name = "mTextBoxVerwendetProjektGruppe";
            // 
            // mTextBoxRestaufwandProjektGruppe
            // 
            this.mTextBoxRestaufwandProjektGruppe.CanShrink = true;
            resources.ApplyResources(this.mTextBoxRestaufwandProjektGruppe, "mTextBoxRestaufwandProjektGruppe");
            this.mTextBoxRestaufwandProjektGruppe.Name = "mTextBoxRestaufwandProjektGruppe";
            // 
            // mTextBoxErwTotalProjektGruppe
            // 
            this.mTextBoxErwTotalProjektGruppe.CanShrink = true;
            resources.ApplyResources(this.mTextBoxErwTotalProjektGruppe, "mTextBoxErwTotalProjektGruppe");
            this.mTextBoxErwTotalProjektGruppe.Name = "mTextBoxErwTotalProjektGruppe";
            // 
            // mSubReportControl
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
            this.mLineDetailEnde.X2 = 6.692914F;
            this.mLineDetailEnde.Y1 = 0.6665355F;
            this.mLineDetailEnde.Y2 = 0.6665355F;
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
            this.mLabelKunde.Name = "mLabelKunde";
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
            this.mLabelProjekt.Name = "mLabelProjekt";
            // 
            // mTextBoxProjekt
            // 
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxKunde
            // 
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.596851F;
            this.mLineBerichtKopf.Y1 = 1.157874F;
            this.mLineBerichtKopf.Y2 = 1.157874F;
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
            this.mLineSeitenFuss.X2 = 6.692914F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259843F;
            // 
            // mLabelErwTotal
            // 
            resources.ApplyResources(this.mLabelErwTotal, "mLabelErwTotal");
            this.mLabelErwTotal.Name = "mLabelErwTotal";
            // 
            // mLabelRestaufwand
            // 
            resources.ApplyResources(this.mLabelRestaufwand, "mLabelRestaufwand");
            this.mLabelRestaufwand.Name = "mLabelRestaufwand";
            // 
            // mLabelVerwendet
            // 
            resources.ApplyResources(this.mLabelVerwendet, "mLabelVerwendet");
            this.mLabelVerwendet.Name = "mLabelVerwendet";
            // 
            // mLabelZeitvorgabe
            // 
            resources.ApplyResources(this.mLabelZeitvorgabe, "mLabelZeitvorgabe");
            this.mLabelZeitvorgabe.Name = "mLabelZeitvorgabe";
            // 
            // mLineSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 6.692914F;
            this.mLineSpaltenüberschriften.Y1 = 0.2F;
            this.mLineSpaltenüberschriften.Y2 = 0.2F;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektGruppe,
            this.mTextBoxZeitvorgabeProjektGruppe,
            this.mTextBoxVerwendetProjektGruppe,
            this.mTextBoxRestaufwandProjektGruppe,
            this.mTextBoxErwTotalProjektGruppe,
            this.mSubReportControl,
            this.mLineDetailEnde});
            this.Detail.CanShrink = true;
            this.Detail.Height = 0.8257874F;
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
            this.mLineBerichtKopf});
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
            this.mLabelErwTotal,
            this.mLabelRestaufwand,
            this.mLabelVerwendet,
            this.mLabelZeitvorgabe,
            this.mLineSpaltenüberschriften});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2604165F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0007_ProjektZeitvorgabe
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.771654F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color:" +
            " Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weigh" +
            "t: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
            "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
            "ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
            " font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitvorgabeProjektGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendetProjektGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRestaufwandProjektGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErwTotalProjektGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErwTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRestaufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitvorgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektGruppe;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitvorgabeProjektGruppe;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendetProjektGruppe;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRestaufwandProjektGruppe;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErwTotalProjektGruppe;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControl;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineDetailEnde;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErwTotal;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRestaufwand;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerwendet;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitvorgabe;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
    }
}
