/*
 * Finishes the report's designer setup: lays out and formats the total text boxes, sets an A3
 * landscape page, adds the sections in order and registers the named styles.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class B1063_RenroBex
		: GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// The EndInit calls at the end close each control's initialization, so any further
		/// property settings must come before them.
		/// </summary>
		private void InitializeComponentPart4()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1063_RenroBex));
            this.mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung.Top = 0.1031496F;
            this.mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung.Width = 0.6724328F;
            this.mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung.Left = 13.7437F;
            this.mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung.Top = 0.1031496F;
            this.mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung.Width = 0.6677083F;
            this.mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung.Left = 14.40669F;
            this.mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung.Top = 0.1031496F;
            this.mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung.Width = 0.6744032F;
            this.mTextTotal1EingangeneZahlungen.CanGrow = false;
            this.mTextTotal1EingangeneZahlungen.Height = 0.2F;
            this.mTextTotal1EingangeneZahlungen.Left = 10.89409F;
            this.mTextTotal1EingangeneZahlungen.MultiLine = false;
            this.mTextTotal1EingangeneZahlungen.Name = "mTextTotal1EingangeneZahlungen";
            this.mTextTotal1EingangeneZahlungen.OutputFormat = resources.GetString("mTextTotal1EingangeneZahlungen.OutputFormat");
            this.mTextTotal1EingangeneZahlungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal1EingangeneZahlungen.Text = "25\'000.00";
            this.mTextTotal1EingangeneZahlungen.Top = 0.1031496F;
            this.mTextTotal1EingangeneZahlungen.Width = 0.8346357F;
            this.mTextTotal2Text.CanGrow = false;
            this.mTextTotal2Text.CanShrink = true;
            this.mTextTotal2Text.Height = 0.2F;
            this.mTextTotal2Text.Left = 0F;
            this.mTextTotal2Text.MultiLine = false;
            this.mTextTotal2Text.Name = "mTextTotal2Text";
            this.mTextTotal2Text.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; vertical-align: top; " +
    "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal2Text.Text = "Total";
            this.mTextTotal2Text.Top = 1.287008F;
            this.mTextTotal2Text.Width = 4.524016F;
            this.mTextTotal2TotalLeistungen1.CanGrow = false;
            this.mTextTotal2TotalLeistungen1.Height = 0.2F;
            this.mTextTotal2TotalLeistungen1.Left = 4.52874F;
            this.mTextTotal2TotalLeistungen1.MultiLine = false;
            this.mTextTotal2TotalLeistungen1.Name = "mTextTotal2TotalLeistungen1";
            this.mTextTotal2TotalLeistungen1.OutputFormat = resources.GetString("mTextTotal2TotalLeistungen1.OutputFormat");
            this.mTextTotal2TotalLeistungen1.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal2TotalLeistungen1.Text = "25\'000.00";
            this.mTextTotal2TotalLeistungen1.Top = 1.287008F;
            this.mTextTotal2TotalLeistungen1.Width = 0.7480221F;
            this.mTextTotal2Abrundung.CanGrow = false;
            this.mTextTotal2Abrundung.Height = 0.2F;
            this.mTextTotal2Abrundung.Left = 5.279134F;
            this.mTextTotal2Abrundung.MultiLine = false;
            this.mTextTotal2Abrundung.Name = "mTextTotal2Abrundung";
            this.mTextTotal2Abrundung.OutputFormat = resources.GetString("mTextTotal2Abrundung.OutputFormat");
            this.mTextTotal2Abrundung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal2Abrundung.Text = "25\'000.00";
            this.mTextTotal2Abrundung.Top = 1.287008F;
            this.mTextTotal2Abrundung.Width = 0.7480221F;
            this.mTextTotal2MTLeistungenVorjahr.CanGrow = false;
            this.mTextTotal2MTLeistungenVorjahr.Height = 0.2F;
            this.mTextTotal2MTLeistungenVorjahr.Left = 6.027165F;
            this.mTextTotal2MTLeistungenVorjahr.MultiLine = false;
            this.mTextTotal2MTLeistungenVorjahr.Name = "mTextTotal2MTLeistungenVorjahr";
            this.mTextTotal2MTLeistungenVorjahr.OutputFormat = resources.GetString("mTextTotal2MTLeistungenVorjahr.OutputFormat");
            this.mTextTotal2MTLeistungenVorjahr.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal2MTLeistungenVorjahr.Text = "25\'000.00";
            this.mTextTotal2MTLeistungenVorjahr.Top = 1.287008F;
            this.mTextTotal2MTLeistungenVorjahr.Width = 0.7803153F;
            this.mTextTotal2TzALeistungen.CanGrow = false;
            this.mTextTotal2TzALeistungen.Height = 0.2F;
            this.mTextTotal2TzALeistungen.Left = 6.819292F;
            this.mTextTotal2TzALeistungen.MultiLine = false;
            this.mTextTotal2TzALeistungen.Name = "mTextTotal2TzALeistungen";
            this.mTextTotal2TzALeistungen.OutputFormat = resources.GetString("mTextTotal2TzALeistungen.OutputFormat");
            this.mTextTotal2TzALeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal2TzALeistungen.Text = "25\'000.00";
            this.mTextTotal2TzALeistungen.Top = 1.287008F;
            this.mTextTotal2TzALeistungen.Width = 0.6700695F;
            this.mTextTotal2BezahlteQ1MTLeistungen.CanGrow = false;
            this.mTextTotal2BezahlteQ1MTLeistungen.Height = 0.2F;
            this.mTextTotal2BezahlteQ1MTLeistungen.Left = 7.491732F;
            this.mTextTotal2BezahlteQ1MTLeistungen.MultiLine = false;
            this.mTextTotal2BezahlteQ1MTLeistungen.Name = "mTextTotal2BezahlteQ1MTLeistungen";
            this.mTextTotal2BezahlteQ1MTLeistungen.OutputFormat = resources.GetString("mTextTotal2BezahlteQ1MTLeistungen.OutputFormat");
            this.mTextTotal2BezahlteQ1MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal2BezahlteQ1MTLeistungen.Text = "25\'000.00";
            this.mTextTotal2BezahlteQ1MTLeistungen.Top = 1.287008F;
            this.mTextTotal2BezahlteQ1MTLeistungen.Width = 0.6700792F;
            this.mTextTotal2BezahlteQ2MTLeistungen.CanGrow = false;
            this.mTextTotal2BezahlteQ2MTLeistungen.Height = 0.2F;
            this.mTextTotal2BezahlteQ2MTLeistungen.Left = 8.161812F;
            this.mTextTotal2BezahlteQ2MTLeistungen.MultiLine = false;
            this.mTextTotal2BezahlteQ2MTLeistungen.Name = "mTextTotal2BezahlteQ2MTLeistungen";
            this.mTextTotal2BezahlteQ2MTLeistungen.OutputFormat = resources.GetString("mTextTotal2BezahlteQ2MTLeistungen.OutputFormat");
            this.mTextTotal2BezahlteQ2MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal2BezahlteQ2MTLeistungen.Text = "25\'000.00";
            this.mTextTotal2BezahlteQ2MTLeistungen.Top = 1.287008F;
            this.mTextTotal2BezahlteQ2MTLeistungen.Width = 0.6677074F;
            this.mTextTotal2BezahlteQ3MTLeistungen.CanGrow = false;
            this.mTextTotal2BezahlteQ3MTLeistungen.Height = 0.2F;
            this.mTextTotal2BezahlteQ3MTLeistungen.Left = 8.827166F;
            this.mTextTotal2BezahlteQ3MTLeistungen.MultiLine = false;
            this.mTextTotal2BezahlteQ3MTLeistungen.Name = "mTextTotal2BezahlteQ3MTLeistungen";
            this.mTextTotal2BezahlteQ3MTLeistungen.OutputFormat = resources.GetString("mTextTotal2BezahlteQ3MTLeistungen.OutputFormat");
            this.mTextTotal2BezahlteQ3MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal2BezahlteQ3MTLeistungen.Text = "25\'000.00";
            this.mTextTotal2BezahlteQ3MTLeistungen.Top = 1.287008F;
            this.mTextTotal2BezahlteQ3MTLeistungen.Width = 0.6700695F;
            this.mTextTotal2BezahlteQ4MTLeistungen.CanGrow = false;
            this.mTextTotal2BezahlteQ4MTLeistungen.Height = 0.2F;
            this.mTextTotal2BezahlteQ4MTLeistungen.Left = 9.497244F;
            this.mTextTotal2BezahlteQ4MTLeistungen.MultiLine = false;
            this.mTextTotal2BezahlteQ4MTLeistungen.Name = "mTextTotal2BezahlteQ4MTLeistungen";
            this.mTextTotal2BezahlteQ4MTLeistungen.OutputFormat = resources.GetString("mTextTotal2BezahlteQ4MTLeistungen.OutputFormat");
            this.mTextTotal2BezahlteQ4MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal2BezahlteQ4MTLeistungen.Text = "25\'000.00";
            this.mTextTotal2BezahlteQ4MTLeistungen.Top = 1.287008F;
            this.mTextTotal2BezahlteQ4MTLeistungen.Width = 0.6700695F;
            this.mTextTotal2UmsatzAbgeltung.CanGrow = false;
            this.mTextTotal2UmsatzAbgeltung.Height = 0.2F;
            this.mTextTotal2UmsatzAbgeltung.Left = 11.73346F;
            this.mTextTotal2UmsatzAbgeltung.MultiLine = false;
            this.mTextTotal2UmsatzAbgeltung.Name = "mTextTotal2UmsatzAbgeltung";
            this.mTextTotal2UmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotal2UmsatzAbgeltung.OutputFormat");
            this.mTextTotal2UmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal2UmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotal2UmsatzAbgeltung.Top = 1.287008F;
            this.mTextTotal2UmsatzAbgeltung.Width = 0.6700715F;
            this.mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung.Left = 12.38701F;
            this.mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung.Top = 1.287008F;
            this.mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung.Width = 0.6700611F;
            this.mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung.Left = 13.0689F;
            this.mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung.Top = 1.287008F;
            this.mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung.Width = 0.6724409F;
            this.mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung.Left = 13.7437F;
            this.mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung.Top = 1.287008F;
            this.mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung.Width = 0.6677083F;
            this.mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung.Left = 14.40669F;
            this.mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung.Top = 1.287008F;
            this.mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung.Width = 0.6744032F;
            this.mTextTotal2EingangeneZahlungen.CanGrow = false;
            this.mTextTotal2EingangeneZahlungen.Height = 0.2F;
            this.mTextTotal2EingangeneZahlungen.Left = 10.8941F;
            this.mTextTotal2EingangeneZahlungen.MultiLine = false;
            this.mTextTotal2EingangeneZahlungen.Name = "mTextTotal2EingangeneZahlungen";
            this.mTextTotal2EingangeneZahlungen.OutputFormat = resources.GetString("mTextTotal2EingangeneZahlungen.OutputFormat");
            this.mTextTotal2EingangeneZahlungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal2EingangeneZahlungen.Text = "25\'000.00";
            this.mTextTotal2EingangeneZahlungen.Top = 1.287008F;
            this.mTextTotal2EingangeneZahlungen.Width = 0.8346357F;
            // 
            // B1063_RenroBex
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Left = 0.3937007F;
            this.PageSettings.Margins.Right = 0.3937008F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 16.53543F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A3;
            this.PageSettings.PaperWidth = 11.69291F;
            this.PrintWidth = 15.18553F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: " +
                        "Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: " +
                        "Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: " +
                        "Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextRechnungsNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalLeistungen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextMandat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextAbrundung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextMTLeistungenVorjahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTzALeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBezahlteQ1MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBezahlteQ2MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBezahlteQ3MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBezahlteQ4MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDatumLetzteZahlung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextQ1BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextQ2BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextQ3BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextQ4BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEingegangeneZahlungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelJahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextJahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZahlungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZahlungsstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMTLeistungenVorjahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTzALeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBezahlteQ1MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBezahlteQ2MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBezahlteQ3MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBezahlteQ4MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelQ4BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1Text)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1TotalLeistungen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1Abrundung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1MTLeistungenVorjahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1TzALeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1BezahlteQ1MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1BezahlteQ2MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1BezahlteQ3MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1BezahlteQ4MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1UmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2Text)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2TotalLeistungen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2Abrundung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2MTLeistungenVorjahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2TzALeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2BezahlteQ1MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2BezahlteQ2MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2BezahlteQ3MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2BezahlteQ4MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2UmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3Text)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3TotalLeistungen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3Abrundung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3MTLeistungenVorjahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3TzALeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3BezahlteQ1MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3BezahlteQ2MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3BezahlteQ3MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3BezahlteQ4MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3UmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4Text)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4TotalLeistungen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4Abrundung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4MTLeistungenVorjahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4TzALeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4BezahlteQ1MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4BezahlteQ2MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4BezahlteQ3MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4BezahlteQ4MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4UmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1EingangeneZahlungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2EingangeneZahlungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3EingangeneZahlungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4EingangeneZahlungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1Text)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1TotalLeistungen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1Abrundung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1MTLeistungenVorjahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1TzALeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1BezahlteQ1MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1BezahlteQ2MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1BezahlteQ3MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1BezahlteQ4MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1UmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1EingangeneZahlungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2Text)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2TotalLeistungen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2Abrundung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2MTLeistungenVorjahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2TzALeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2BezahlteQ1MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2BezahlteQ2MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2BezahlteQ3MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2BezahlteQ4MTLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2UmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2EingangeneZahlungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
