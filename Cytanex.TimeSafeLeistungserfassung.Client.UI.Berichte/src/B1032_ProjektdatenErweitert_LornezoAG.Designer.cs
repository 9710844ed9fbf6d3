using System;
using System.Collections.Generic;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B1032_ProjektdatenErweitert_LornezoAG.
    /// </summary>
    partial class B1032_ProjektdatenErweitert_LornezoAG
    {
        #region Component Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtAllgemeines;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtAllgemeines;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportAllgemeines;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAllgemeines;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtTeam;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTeam;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportTeam;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtTeam;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfNotizen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNotizen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotizTitel1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussNotizen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotiz1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotizTitel2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotiz2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotizTitel3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotiz3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotizTitel4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNotiz4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfUnterberichtAufgaben;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussUnterberichtAufgaben;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportAufgaben;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAufgaben;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mLogo;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ActiveReport Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1032_ProjektdatenErweitert_LornezoAG));
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mSubReportAllgemeines = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelAllgemeines = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTeam = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mSubReportTeam = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelNotizen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxNotizTitel1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNotiz1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNotizTitel2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNotiz2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNotizTitel3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNotiz3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNotizTitel4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNotiz4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportAufgaben = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelAufgaben = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.GruppenKopfUnterberichtAllgemeines = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterberichtAllgemeines = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterberichtTeam = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterberichtTeam = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfNotizen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussNotizen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfUnterberichtAufgaben = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussUnterberichtAufgaben = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAllgemeines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNotizen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAufgaben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            // mLinieSeitenFuss
            // 
            resources.ApplyResources(this.mLinieSeitenFuss, "mLinieSeitenFuss");
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 7.865355F;
            this.mLinieSeitenFuss.Y1 = 0.06299213F;
            this.mLinieSeitenFuss.Y2 = 0.06299213F;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLinieBerichtKopf
            // 
            resources.ApplyResources(this.mLinieBerichtKopf, "mLinieBerichtKopf");
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.Visible = false;
            this.mLinieBerichtKopf.X1 = 0.008661417F;
            this.mLinieBerichtKopf.X2 = 7.105118F;
            this.mLinieBerichtKopf.Y1 = 0.5850394F;
            this.mLinieBerichtKopf.Y2 = 0.5850394F;
            // 
            // mSubReportAllgemeines
            // 
            this.mSubReportAllgemeines.CloseBorder = false;
            resources.ApplyResources(this.mSubReportAllgemeines, "mSubReportAllgemeines");
            this.mSubReportAllgemeines.Name = "mSubReportAllgemeines";
            this.mSubReportAllgemeines.Report = null;
            // 
            // mLabelAllgemeines
            // 
            resources.ApplyResources(this.mLabelAllgemeines, "mLabelAllgemeines");
            this.mLabelAllgemeines.Name = "mLabelAllgemeines";
            // 
            // mLabelTeam
            // 
            resources.ApplyResources(this.mLabelTeam, "mLabelTeam");
            this.mLabelTeam.Name = "mLabelTeam";
            // 
            // mSubReportTeam
            // 
            this.mSubReportTeam.CloseBorder = false;
            resources.ApplyResources(this.mSubReportTeam, "mSubReportTeam");
            this.mSubReportTeam.Name = "mSubReportTeam";
            this.mSubReportTeam.Report = null;
            // 
            // mLabelNotizen
            // 
            resources.ApplyResources(this.mLabelNotizen, "mLabelNotizen");
            this.mLabelNotizen.Name = "mLabelNotizen";
            // 
            // mTextBoxNotizTitel1
            // 
            this.mTextBoxNotizTitel1.CanShrink = true;
            resources.ApplyResources(this.mTextBoxNotizTitel1, "mTextBoxNotizTitel1");
            this.mTextBoxNotizTitel1.DataField = "NotizTitel1";
            this.mTextBoxNotizTitel1.Name = "mTextBoxNotizTitel1";
            // 
            // mTextBoxNotiz1
            // 
            this.mTextBoxNotiz1.CanShrink = true;
            this.mTextBoxNotiz1.DataField = "NotizText1";
            resources.ApplyResources(this.mTextBoxNotiz1, "mTextBoxNotiz1");
            this.mTextBoxNotiz1.Name = "mTextBoxNotiz1";
            // 
            // mTextBoxNotizTitel2
            // 
            this.mTextBoxNotizTitel2.CanShrink = true;
            resources.ApplyResources(this.mTextBoxNotizTitel2, "mTextBoxNotizTitel2");
            this.mTextBoxNotizTitel2.DataField = "NotizTitel2";
            this.mTextBoxNotizTitel2.Name = "mTextBoxNotizTitel2";
            // 
            // mTextBoxNotiz2
            // 
            this.mTextBoxNotiz2.CanShrink = true;
            this.mTextBoxNotiz2.DataField = "NotizText2";
            resources.ApplyResources(this.mTextBoxNotiz2, "mTextBoxNotiz2");
            this.mTextBoxNotiz2.Name = "mTextBoxNotiz2";
            // 
            // mTextBoxNotizTitel3
            // 
            this.mTextBoxNotizTitel3.CanShrink = true;
            resources.ApplyResources(this.mTextBoxNotizTitel3, "mTextBoxNotizTitel3");
            this.mTextBoxNotizTitel3.DataField = "NotizTitel3";
            this.mTextBoxNotizTitel3.Name = "mTextBoxNotizTitel3";
            // 
            // mTextBoxNotiz3
            // 
            this.mTextBoxNotiz3.CanShrink = true;
            this.mTextBoxNotiz3.DataField = "NotizText3";
            resources.ApplyResources(this.mTextBoxNotiz3, "mTextBoxNotiz3");
            this.mTextBoxNotiz3.Name = "mTextBoxNotiz3";
            // 
            // mTextBoxNotizTitel4
            // 
            this.mTextBoxNotizTitel4.CanShrink = true;
            resources.ApplyResources(this.mTextBoxNotizTitel4, "mTextBoxNotizTitel4");
            this.mTextBoxNotizTitel4.DataField = "NotizTitel4";
            this.mTextBoxNotizTitel4.Name = "mTextBoxNotizTitel4";
            // 
            // mTextBoxNotiz4
            // 
            this.mTextBoxNotiz4.CanShrink = true;
            this.mTextBoxNotiz4.DataField = "NotizText4";
            resources.ApplyResources(this.mTextBoxNotiz4, "mTextBoxNotiz4");
            this.mTextBoxNotiz4.Name = "mTextBoxNotiz4";
            // 
            // mSubReportAufgaben
            // 
            this.mSubReportAufgaben.CloseBorder = false;
            resources.ApplyResources(this.mSubReportAufgaben, "mSubReportAufgaben");
            this.mSubReportAufgaben.Name = "mSubReportAufgaben";
            this.mSubReportAufgaben.Report = null;
            // 
            // mLabelAufgaben
            // 
            resources.ApplyResources(this.mLabelAufgaben, "mLabelAufgaben");
            this.mLabelAufgaben.Name = "mLabelAufgaben";
            // 
            // mLogo
            // 
            resources.ApplyResources(this.mLogo, "mLogo");
            this.mLogo.ImageBytes = ((byte[])(resources.GetObject("mLogo.ImageBytes")));
            this.mLogo.Name = "mLogo";
            this.mLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLinieSeitenFuss});
            this.SeitenFuss.Height = 0.3307087F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLinieBerichtKopf,
            this.mLogo});
            this.BerichtKopf.Height = 0.6892061F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // GruppenKopfUnterberichtAllgemeines
            // 
            this.GruppenKopfUnterberichtAllgemeines.CanShrink = true;
            this.GruppenKopfUnterberichtAllgemeines.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportAllgemeines,
            this.mLabelAllgemeines});
            this.GruppenKopfUnterberichtAllgemeines.Height = 0.9270833F;
            this.GruppenKopfUnterberichtAllgemeines.KeepTogether = true;
            this.GruppenKopfUnterberichtAllgemeines.Name = "GruppenKopfUnterberichtAllgemeines";
            // 
            // GruppenFussUnterberichtAllgemeines
            // 
            this.GruppenFussUnterberichtAllgemeines.Height = 0F;
            this.GruppenFussUnterberichtAllgemeines.Name = "GruppenFussUnterberichtAllgemeines";
            // 
            // GruppenKopfUnterberichtTeam
            // 
            this.GruppenKopfUnterberichtTeam.CanShrink = true;
            this.GruppenKopfUnterberichtTeam.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTeam,
            this.mSubReportTeam});
            this.GruppenKopfUnterberichtTeam.Height = 1.052149F;
            this.GruppenKopfUnterberichtTeam.KeepTogether = true;
            this.GruppenKopfUnterberichtTeam.Name = "GruppenKopfUnterberichtTeam";
            // 
            // GruppenFussUnterberichtTeam
            // 
            this.GruppenFussUnterberichtTeam.Height = 0F;
            this.GruppenFussUnterberichtTeam.Name = "GruppenFussUnterberichtTeam";
            // 
            // GruppenKopfNotizen
            // 
            this.GruppenKopfNotizen.CanShrink = true;
            this.GruppenKopfNotizen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelNotizen,
            this.mTextBoxNotizTitel1,
            this.mTextBoxNotiz1,
            this.mTextBoxNotizTitel2,
            this.mTextBoxNotiz2,
            this.mTextBoxNotizTitel3,
            this.mTextBoxNotiz3,
            this.mTextBoxNotizTitel4,
            this.mTextBoxNotiz4});
            this.GruppenKopfNotizen.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.GruppenKopfNotizen.Height = 2.270833F;
            this.GruppenKopfNotizen.KeepTogether = true;
            this.GruppenKopfNotizen.Name = "GruppenKopfNotizen";
            // 
            // GruppenFussNotizen
            // 
            this.GruppenFussNotizen.CanShrink = true;
            this.GruppenFussNotizen.Height = 0F;
            this.GruppenFussNotizen.Name = "GruppenFussNotizen";
            // 
            // GruppenKopfUnterberichtAufgaben
            // 
            this.GruppenKopfUnterberichtAufgaben.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportAufgaben,
            this.mLabelAufgaben});
            this.GruppenKopfUnterberichtAufgaben.Height = 1.062336F;
            this.GruppenKopfUnterberichtAufgaben.Name = "GruppenKopfUnterberichtAufgaben";
            // 
            // GruppenFussUnterberichtAufgaben
            // 
            this.GruppenFussUnterberichtAufgaben.Height = 0F;
            this.GruppenFussUnterberichtAufgaben.Name = "GruppenFussUnterberichtAufgaben";
            // 
            // B1032_ProjektdatenErweitert_LornezoAG
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.170193F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfUnterberichtAllgemeines);
            this.Sections.Add(this.GruppenKopfUnterberichtTeam);
            this.Sections.Add(this.GruppenKopfNotizen);
            this.Sections.Add(this.GruppenKopfUnterberichtAufgaben);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussUnterberichtAufgaben);
            this.Sections.Add(this.GruppenFussNotizen);
            this.Sections.Add(this.GruppenFussUnterberichtTeam);
            this.Sections.Add(this.GruppenFussUnterberichtAllgemeines);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "SeitenKopf", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeich" +
                        "ner"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAllgemeines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNotizen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizTitel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotiz4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAufgaben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #region IBericht explicit implementation

        /// <summary>
        /// Weitet den enthaltenen ActiveReport aus.
        /// </summary>
        void Common.Interfaces.IBericht.Run()
        {
            this.Run();
        }

        /// <summary>
        /// Weitet den enthaltenen ActiveReport aus.
        /// </summary>
        /// <param name="syncDocument">Wenn gesetzt, wird erst nach Abschluss der Berichtserweiterung zurückgekehrt. Relevant wenn asynchrone Berichte zum Einsatz kommen.</param>
        void Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            this.Run(syncDocument);
        }

        #endregion

        /// <summary>
        /// Zusätzliche Daten, welche in einzelnen Datensätzen aus der Datenbank anfallen, für den Bericht.
        /// </summary>
        public class BerichtsDaten : Daten.Interfaces.IZusätzlicheAttribute
        {
            private readonly Projektdaten mProjektDaten;
            private readonly ProjektTeamDaten mProjektTeamDaten;
            private readonly IEnumerable<Aufgabe> mAufgaben;
            
            public BerichtsDaten(Projektdaten pProjektDaten, IEnumerable<Aufgabe> pAufgaben)
            {
                mProjektDaten = pProjektDaten;
                mAufgaben = pAufgaben;
                mProjektTeamDaten = new ProjektTeamDaten(mProjektDaten.Projekt);
            }

            public BerichtsDaten Instanz
            {
                get { return this; }
            }

            public int ProjektID
            {
                get { return mProjektDaten.Projekt.ID; }
            }

            public string NotizTitel1
            {
                get { return mProjektDaten.Projekt.StrNotice1Title; }
            }

            public string NotizText1
            {
                get { return mProjektDaten.Projekt.StrNotice1; }
            }

            public string NotizTitel2
            {
                get { return mProjektDaten.Projekt.StrNotice2Title; }
            }

            public string NotizText2
            {
                get { return mProjektDaten.Projekt.StrNotice2; }
            }

            public string NotizTitel3
            {
                get { return mProjektDaten.Projekt.StrNotice3Title; }
            }

            public string NotizText3
            {
                get { return mProjektDaten.Projekt.StrNotice3; }
            }

            public string NotizTitel4
            {
                get { return mProjektDaten.Projekt.StrNotice4Title; }
            }

            public string NotizText4
            {
                get { return mProjektDaten.Projekt.StrNotice4; }
            }

            public Projektdaten ProjektDaten
            {
                get { return mProjektDaten; }
            }

            public List<ProjektTeamDaten> TeamDaten
            {
                get { return new List<ProjektTeamDaten> { mProjektTeamDaten }; }
            }

            public List<Aufgabe> Aufgaben
            {
                get
                {
                    return mAufgaben
                        .OrderBy(lAufgabe => SortierSchlüsselFälligAm(lAufgabe.FälligAm))
                        .ThenBy(lAufgabe => lAufgabe.Zuständig)
                        .ThenBy(lAufgabe => lAufgabe.AufgabenStatus)
                        .ToList();
                }
            }

            private static string SortierSchlüsselFälligAm(string pFälligAm)
            {
                if (pFälligAm == null || pFälligAm.Length != 10)
                {
                    return pFälligAm;
                }
                return pFälligAm.Substring(6, 4) + pFälligAm.Substring(3, 2) + pFälligAm.Substring(0, 2);
            }

            /// <summary>
            /// Liefert einen erweiterten Attributwert.
            /// </summary>
            /// <param name="pAttributID">Die ID des Advanced SQL-Attributes (in der XML-Datei) welches den Wert liefert.</param>
            /// <returns>Der Attributwert.</returns>
            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                if (mProjektDaten == null)
                {
                    return new KeinAttributWert();
                }

                return mProjektDaten.LiefereAttributWert(pAttributID);
            }

            /// <summary>
            /// Liefert einen erweiterten Attributwert formatiert als Text.
            /// </summary>
            /// <param name="pAttributID">Die ID des Advanced SQL-Attributes (in der XML-Datei) welches den Wert liefert.</param>
            /// <returns>Der Attributwert.</returns>
            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }
        }

        /// <summary>
        /// Container, welcher zusätzliche Daten zu den Mitarbeitern eines Projektes beinhaltet.
        /// </summary>
        public class ProjektTeamDaten : Daten.Interfaces.IZusätzlicheAttribute
        {
            private readonly TProject mProjekt;

            public ProjektTeamDaten(TProject pProjekt)
            {
                mProjekt = pProjekt;
            }

            public ProjektTeamDaten Instanz
            {
                get { return this; }
            }

            public string Projektleiter
            {
                get
                {
                    var lProjektleiter = mProjekt.ProjektTeam.Where(lMitglied => lMitglied.BProjectLeader);
                    lProjektleiter = lProjektleiter.OrderBy(lLeiter => lLeiter.TEmployee.GanzerName);
                    return string.Join(Environment.NewLine, lProjektleiter.Select(x => x.TEmployee.GanzerName));
                }
            }

            public string Projektmitglieder
            {
                get
                {
                    var lMitglieder = mProjekt.ProjektTeam.Where(lMitglied => !lMitglied.BProjectLeader);
                    lMitglieder = lMitglieder.OrderBy(lMitglied => lMitglied.TEmployee.GanzerName);
                    return string.Join(Environment.NewLine, lMitglieder.Select(x => x.TEmployee.GanzerName));
                }
            }

            /// <summary>
            /// Liefert einen erweiterten Attributwert.
            /// </summary>
            /// <param name="pAttributID">Die ID des Advanced SQL-Attributes (in der XML-Datei) welches den Wert liefert.</param>
            /// <returns>Der Attributwert.</returns>
            public AttributWert LiefereAttributWert(Guid pAttributID)
            {
                if (mProjekt == null)
                {
                    return new KeinAttributWert();
                }

                return mProjekt.LiefereAttributWert(pAttributID);
            }

            /// <summary>
            /// Liefert einen erweiterten Attributwert formatiert als Text.
            /// </summary>
            /// <param name="pAttributID">Die ID des Advanced SQL-Attributes (in der XML-Datei) welches den Wert liefert.</param>
            /// <returns>Der Attributwert.</returns>
            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }
        }

        /// <summary>
        /// Container welcher die relevanten Daten einer Aufgabe beinhaltet.
        /// </summary>
        public class Aufgabe
        {
            private const string mDatumsFormat = "dd.MM.yyyy";
            private readonly TTask mAufgabe;

            public Aufgabe(TTask pAufgabe)
            {
                mAufgabe = pAufgabe;
            }

            public Aufgabe Instanz
            {
                get { return this; }
            }

            public string AufgabenStatus
            {
                get { return mAufgabe.AufgabenStatusAlsText; }
            }

            public string Betreff
            {
                get { return mAufgabe.StrSubject; }
            }

            public string Zuständig
            {
                get
                {
                    if (mAufgabe.Zuständig == null)
                    {
                        return String.Empty;
                    }
                    return mAufgabe.Zuständig.GanzerName;
                }
            }

            public string FälligAm
            {
                get
                {
                    if (mAufgabe.DtDueDate.HasValue)
                    {
                        return mAufgabe.DtDueDate.Value.ToString(mDatumsFormat);
                    }
                    return String.Empty;
                }
            }

            public string Ersteller
            {
                get
                {
                    if (mAufgabe.Ersteller == null)
                    {
                        return String.Empty;
                    }
                    return mAufgabe.ErstellerInstanz.GanzerName;
                }
            }

            public DateTime ErstelltAm
            {
                get { return mAufgabe.DtCreation; }
            }
        }
    }
}
