namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1031_01_KontakteZuOrganisation
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelUnterbericht;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftName;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAdresse;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTelefonFax;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftEmail;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStrasse;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPLZOrt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTelefonDirekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTelefonZentrale;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTelefonPrivat;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTelefonMobil;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEmailGeschäft;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEmailPrivat;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbteilung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKategorien;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieKontakt;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox mCheckBoxFreiesJaNeinFeld1Kontakt;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1031_01_KontakteZuOrganisation));
            this.mLabelTitelUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieBerichtTitel = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAdresse = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftTelefonFax = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftEmail = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPLZOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTelefonDirekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTelefonZentrale = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTelefonPrivat = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTelefonMobil = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxEmailGeschäft = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxEmailPrivat = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbteilung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKategorien = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieKontakt = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mCheckBoxFreiesJaNeinFeld1Kontakt = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelUnterbericht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTelefonFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPLZOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTelefonDirekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTelefonZentrale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTelefonPrivat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTelefonMobil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmailGeschäft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmailPrivat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbteilung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKategorien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeld1Kontakt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mLabelTitelUnterbericht
            // 
            resources.ApplyResources(this.mLabelTitelUnterbericht, "mLabelTitelUnterbericht");
            this.mLabelTitelUnterbericht.Name = "mLabelTitelUnterbericht";
            // 
            // mLinieBerichtTitel
            // 
            resources.ApplyResources(this.mLinieBerichtTitel, "mLinieBerichtTitel");
            this.mLinieBerichtTitel.LineWeight = 3F;
            this.mLinieBerichtTitel.Name = "mLinieBerichtTitel";
            this.mLinieBerichtTitel.X1 = 0F;
            this.mLinieBerichtTitel.X2 = 7.083465F;
            this.mLinieBerichtTitel.Y1 = 0.4862205F;
            this.mLinieBerichtTitel.Y2 = 0.4862205F;
            // 
            // mLabelSpaltenüberschriftName
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftName, "mLabelSpaltenüberschriftName");
            this.mLabelSpaltenüberschriftName.Name = "mLabelSpaltenüberschriftName";
            // 
            // mLabelSpaltenüberschriftAdresse
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAdresse, "mLabelSpaltenüberschriftAdresse");
            this.mLabelSpaltenüberschriftAdresse.Name = "mLabelSpaltenüberschriftAdresse";
            // 
            // mLabelSpaltenüberschriftTelefonFax
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftTelefonFax, "mLabelSpaltenüberschriftTelefonFax");
            this.mLabelSpaltenüberschriftTelefonFax.Name = "mLabelSpaltenüberschriftTelefonFax";
            // 
            // mLabelSpaltenüberschriftEmail
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftEmail, "mLabelSpaltenüberschriftEmail");
            this.mLabelSpaltenüberschriftEmail.Name = "mLabelSpaltenüberschriftEmail";
            // 
            // mLinieSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 7.083466F;
            this.mLinieSpaltenüberschriften.Y1 = 0.8019685F;
            this.mLinieSpaltenüberschriften.Y2 = 0.8019685F;
            // 
            // mTextBoxName
            // 
            this.mTextBoxName.DataField = "KontaktName";
            resources.ApplyResources(this.mTextBoxName, "mTextBoxName");
            this.mTextBoxName.Name = "mTextBoxName";
            // 
            // mTextBoxStrasse
            // 
            this.mTextBoxStrasse.CanShrink = true;
            this.mTextBoxStrasse.DataField = "Strasse";
            resources.ApplyResources(this.mTextBoxStrasse, "mTextBoxStrasse");
            this.mTextBoxStrasse.Name = "mTextBoxStrasse";
            // 
            // mTextBoxPLZOrt
            // 
            this.mTextBoxPLZOrt.CanShrink = true;
            this.mTextBoxPLZOrt.DataField = "Ort";
            resources.ApplyResources(this.mTextBoxPLZOrt, "mTextBoxPLZOrt");
            this.mTextBoxPLZOrt.Name = "mTextBoxPLZOrt";
            // 
            // mTextBoxTelefonDirekt
            // 
            this.mTextBoxTelefonDirekt.CanShrink = true;
            this.mTextBoxTelefonDirekt.DataField = "TelefonDirekt";
            resources.ApplyResources(this.mTextBoxTelefonDirekt, "mTextBoxTelefonDirekt");
            this.mTextBoxTelefonDirekt.Name = "mTextBoxTelefonDirekt";
            // 
            // mTextBoxTelefonZentrale
            // 
            this.mTextBoxTelefonZentrale.CanShrink = true;
            this.mTextBoxTelefonZentrale.DataField = "TelefonZentrale";
            resources.ApplyResources(this.mTextBoxTelefonZentrale, "mTextBoxTelefonZentrale");
            this.mTextBoxTelefonZentrale.Name = "mTextBoxTelefonZentrale";
            // 
            // mTextBoxFax
            // 
            this.mTextBoxFax.CanShrink = true;
            this.mTextBoxFax.DataField = "Fax";
            resources.ApplyResources(this.mTextBoxFax, "mTextBoxFax");
            this.mTextBoxFax.Name = "mTextBoxFax";
            // 
            // mTextBoxTelefonPrivat
            // 
            this.mTextBoxTelefonPrivat.CanShrink = true;
            this.mTextBoxTelefonPrivat.DataField = "TelefonPrivat";
            resources.ApplyResources(this.mTextBoxTelefonPrivat, "mTextBoxTelefonPrivat");
            this.mTextBoxTelefonPrivat.Name = "mTextBoxTelefonPrivat";
            // 
            // mTextBoxTelefonMobil
            // 
            this.mTextBoxTelefonMobil.CanShrink = true;
            this.mTextBoxTelefonMobil.DataField = "TelefonMobil";
            resources.ApplyResources(this.mTextBoxTelefonMobil, "mTextBoxTelefonMobil");
            this.mTextBoxTelefonMobil.Name = "mTextBoxTelefonMobil";
            // 
            // mTextBoxEmailGeschäft
            // 
            this.mTextBoxEmailGeschäft.CanShrink = true;
            this.mTextBoxEmailGeschäft.DataField = "EmailGeschäft";
            resources.ApplyResources(this.mTextBoxEmailGeschäft, "mTextBoxEmailGeschäft");
            this.mTextBoxEmailGeschäft.Name = "mTextBoxEmailGeschäft";
            // 
            // mTextBoxEmailPrivat
            // 
            this.mTextBoxEmailPrivat.CanShrink = true;
            this.mTextBoxEmailPrivat.DataField = "EmailPrivat";
            resources.ApplyResources(this.mTextBoxEmailPrivat, "mTextBoxEmailPrivat");
            this.mTextBoxEmailPrivat.Name = "mTextBoxEmailPrivat";
            // 
            // mTextBoxAbteilung
            // 
            this.mTextBoxAbteilung.CanShrink = true;
            this.mTextBoxAbteilung.DataField = "Abteilung";
            resources.ApplyResources(this.mTextBoxAbteilung, "mTextBoxAbteilung");
            this.mTextBoxAbteilung.Name = "mTextBoxAbteilung";
            // 
            // mTextBoxKategorien
            // 
            this.mTextBoxKategorien.CanShrink = true;
            this.mTextBoxKategorien.DataField = "Kategorien";
            resources.ApplyResources(this.mTextBoxKategorien, "mTextBoxKategorien");
            this.mTextBoxKategorien.Name = "mTextBoxKategorien";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // mLinieKontakt
            // 
            resources.ApplyResources(this.mLinieKontakt, "mLinieKontakt");
            this.mLinieKontakt.LineWeight = 1F;
            this.mLinieKontakt.Name = "mLinieKontakt";
            this.mLinieKontakt.X1 = 0F;
            this.mLinieKontakt.X2 = 7.083466F;
            this.mLinieKontakt.Y1 = 1.727166F;
            this.mLinieKontakt.Y2 = 1.727166F;
            // 
            // mCheckBoxFreiesJaNeinFeld1Kontakt
            // 
            this.mCheckBoxFreiesJaNeinFeld1Kontakt.DataField = "IstKontaktInaktiv";
            resources.ApplyResources(this.mCheckBoxFreiesJaNeinFeld1Kontakt, "mCheckBoxFreiesJaNeinFeld1Kontakt");
            this.mCheckBoxFreiesJaNeinFeld1Kontakt.Name = "mCheckBoxFreiesJaNeinFeld1Kontakt";
            this.mCheckBoxFreiesJaNeinFeld1Kontakt.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxName,
            this.mTextBoxStrasse,
            this.mTextBoxPLZOrt,
            this.mTextBoxTelefonDirekt,
            this.mTextBoxTelefonZentrale,
            this.mTextBoxFax,
            this.mTextBoxTelefonPrivat,
            this.mTextBoxTelefonMobil,
            this.mTextBoxEmailGeschäft,
            this.mTextBoxEmailPrivat,
            this.mTextBoxAbteilung,
            this.mTextBoxKategorien,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.label8,
            this.label9,
            this.mLinieKontakt,
            this.mCheckBoxFreiesJaNeinFeld1Kontakt});
            this.Detail.Height = 1.837222F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Height = 0F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftName,
            this.mLabelSpaltenüberschriftAdresse,
            this.mLabelSpaltenüberschriftTelefonFax,
            this.mLabelSpaltenüberschriftEmail,
            this.mLinieSpaltenüberschriften,
            this.mLinieBerichtTitel,
            this.mLabelTitelUnterbericht});
            this.GruppenKopfSpaltenüberschriften.Height = 0.8661417F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.All;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B1031_01_KontakteZuOrganisation
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.238584F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelUnterbericht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTelefonFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStrasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPLZOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTelefonDirekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTelefonZentrale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTelefonPrivat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTelefonMobil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmailGeschäft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmailPrivat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbteilung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKategorien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeld1Kontakt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
