/*
 * Lays out bold quarterly and overall total rows of the section report: each text box gets a fixed
 * position, size, right-aligned style, sample text and an output format read from resources.
 */
#region Using Directives

using System.Text;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.Data;
using System.Data.Common;

#endregion Using Directives

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B1063_RenroBex.
    /// </summary>
    public partial class B1063_RenroBex : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Rows stack at 0.2-inch steps (0.687, 0.887, 1.087), and columns keep the same Left
        /// across rows so figures align. Each format is looked up by the key "&lt;control
        /// name&gt;.OutputFormat".
        /// </summary>
        private void InitializeComponentPart3() {;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1063_RenroBex));
            this.mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung.Left = 12.38701F;
            this.mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung.Top = 0.6870079F;
            this.mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung.Width = 0.6700611F;
            // 
            // mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung.Left = 13.0689F;
            this.mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung.Top = 0.687008F;
            this.mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung.Width = 0.6724328F;
            // 
            // mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung.Left = 13.74371F;
            this.mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung.Top = 0.687008F;
            this.mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung.Width = 0.6677083F;
            // 
            // mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung.Left = 14.40669F;
            this.mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung.Top = 0.687008F;
            this.mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung.Width = 0.6744095F;
            // 
            // mTextTotalQ3Text
            // 
            this.mTextTotalQ3Text.CanGrow = false;
            this.mTextTotalQ3Text.CanShrink = true;
            this.mTextTotalQ3Text.Height = 0.2F;
            this.mTextTotalQ3Text.Left = 0F;
            this.mTextTotalQ3Text.MultiLine = false;
            this.mTextTotalQ3Text.Name = "mTextTotalQ3Text";
            this.mTextTotalQ3Text.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; vertical-align: top; w" +
                "hite-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ3Text.Text = "Total 3. Quartal {0}";
            this.mTextTotalQ3Text.Top = 0.887008F;
            this.mTextTotalQ3Text.Width = 4.521654F;
            // 
            // mTextTotalQ3TotalLeistungen1
            // 
            this.mTextTotalQ3TotalLeistungen1.CanGrow = false;
            this.mTextTotalQ3TotalLeistungen1.Height = 0.2F;
            this.mTextTotalQ3TotalLeistungen1.Left = 4.52874F;
            this.mTextTotalQ3TotalLeistungen1.MultiLine = false;
            this.mTextTotalQ3TotalLeistungen1.Name = "mTextTotalQ3TotalLeistungen1";
            this.mTextTotalQ3TotalLeistungen1.OutputFormat = resources.GetString("mTextTotalQ3TotalLeistungen1.OutputFormat");
            this.mTextTotalQ3TotalLeistungen1.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ3TotalLeistungen1.Text = "25\'000.00";
            this.mTextTotalQ3TotalLeistungen1.Top = 0.8870079F;
            this.mTextTotalQ3TotalLeistungen1.Width = 0.7480221F;
            // 
            // mTextTotalQ3Abrundung
            // 
            this.mTextTotalQ3Abrundung.CanGrow = false;
            this.mTextTotalQ3Abrundung.Height = 0.2F;
            this.mTextTotalQ3Abrundung.Left = 5.279134F;
            this.mTextTotalQ3Abrundung.MultiLine = false;
            this.mTextTotalQ3Abrundung.Name = "mTextTotalQ3Abrundung";
            this.mTextTotalQ3Abrundung.OutputFormat = resources.GetString("mTextTotalQ3Abrundung.OutputFormat");
            this.mTextTotalQ3Abrundung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ3Abrundung.Text = "25\'000.00";
            this.mTextTotalQ3Abrundung.Top = 0.887008F;
            this.mTextTotalQ3Abrundung.Width = 0.7480316F;
            // 
            // mTextTotalQ3MTLeistungenVorjahr
            // 
            this.mTextTotalQ3MTLeistungenVorjahr.CanGrow = false;
            this.mTextTotalQ3MTLeistungenVorjahr.Height = 0.2F;
            this.mTextTotalQ3MTLeistungenVorjahr.Left = 6.027166F;
            this.mTextTotalQ3MTLeistungenVorjahr.MultiLine = false;
            this.mTextTotalQ3MTLeistungenVorjahr.Name = "mTextTotalQ3MTLeistungenVorjahr";
            this.mTextTotalQ3MTLeistungenVorjahr.OutputFormat = resources.GetString("mTextTotalQ3MTLeistungenVorjahr.OutputFormat");
            this.mTextTotalQ3MTLeistungenVorjahr.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ3MTLeistungenVorjahr.Text = "25\'000.00";
            this.mTextTotalQ3MTLeistungenVorjahr.Top = 0.8870081F;
            this.mTextTotalQ3MTLeistungenVorjahr.Width = 0.7850394F;
            // 
            // mTextTotalQ3TzALeistungen
            // 
            this.mTextTotalQ3TzALeistungen.CanGrow = false;
            this.mTextTotalQ3TzALeistungen.Height = 0.2F;
            this.mTextTotalQ3TzALeistungen.Left = 6.819292F;
            this.mTextTotalQ3TzALeistungen.MultiLine = false;
            this.mTextTotalQ3TzALeistungen.Name = "mTextTotalQ3TzALeistungen";
            this.mTextTotalQ3TzALeistungen.OutputFormat = resources.GetString("mTextTotalQ3TzALeistungen.OutputFormat");
            this.mTextTotalQ3TzALeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ3TzALeistungen.Text = "25\'000.00";
            this.mTextTotalQ3TzALeistungen.Top = 0.8870081F;
            this.mTextTotalQ3TzALeistungen.Width = 0.6700695F;
            // 
            // mTextTotalQ3BezahlteQ1MTLeistungen
            // 
            this.mTextTotalQ3BezahlteQ1MTLeistungen.CanGrow = false;
            this.mTextTotalQ3BezahlteQ1MTLeistungen.Height = 0.2F;
            this.mTextTotalQ3BezahlteQ1MTLeistungen.Left = 7.491732F;
            this.mTextTotalQ3BezahlteQ1MTLeistungen.MultiLine = false;
            this.mTextTotalQ3BezahlteQ1MTLeistungen.Name = "mTextTotalQ3BezahlteQ1MTLeistungen";
            this.mTextTotalQ3BezahlteQ1MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ3BezahlteQ1MTLeistungen.OutputFormat");
            this.mTextTotalQ3BezahlteQ1MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ3BezahlteQ1MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ3BezahlteQ1MTLeistungen.Top = 0.8870081F;
            this.mTextTotalQ3BezahlteQ1MTLeistungen.Width = 0.6700792F;
            // 
            // mTextTotalQ3BezahlteQ2MTLeistungen
            // 
            this.mTextTotalQ3BezahlteQ2MTLeistungen.CanGrow = false;
            this.mTextTotalQ3BezahlteQ2MTLeistungen.Height = 0.2F;
            this.mTextTotalQ3BezahlteQ2MTLeistungen.Left = 8.161812F;
            this.mTextTotalQ3BezahlteQ2MTLeistungen.MultiLine = false;
            this.mTextTotalQ3BezahlteQ2MTLeistungen.Name = "mTextTotalQ3BezahlteQ2MTLeistungen";
            this.mTextTotalQ3BezahlteQ2MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ3BezahlteQ2MTLeistungen.OutputFormat");
            this.mTextTotalQ3BezahlteQ2MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ3BezahlteQ2MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ3BezahlteQ2MTLeistungen.Top = 0.8870081F;
            this.mTextTotalQ3BezahlteQ2MTLeistungen.Width = 0.6677074F;
            // 
            // mTextTotalQ3BezahlteQ3MTLeistungen
            // 
            this.mTextTotalQ3BezahlteQ3MTLeistungen.CanGrow = false;
            this.mTextTotalQ3BezahlteQ3MTLeistungen.Height = 0.2F;
            this.mTextTotalQ3BezahlteQ3MTLeistungen.Left = 8.827166F;
            this.mTextTotalQ3BezahlteQ3MTLeistungen.MultiLine = false;
            this.mTextTotalQ3BezahlteQ3MTLeistungen.Name = "mTextTotalQ3BezahlteQ3MTLeistungen";
            this.mTextTotalQ3BezahlteQ3MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ3BezahlteQ3MTLeistungen.OutputFormat");
            this.mTextTotalQ3BezahlteQ3MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ3BezahlteQ3MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ3BezahlteQ3MTLeistungen.Top = 0.8870081F;
            this.mTextTotalQ3BezahlteQ3MTLeistungen.Width = 0.6700695F;
            // 
            // mTextTotalQ3BezahlteQ4MTLeistungen
            // 
            this.mTextTotalQ3BezahlteQ4MTLeistungen.CanGrow = false;
            this.mTextTotalQ3BezahlteQ4MTLeistungen.Height = 0.2F;
            this.mTextTotalQ3BezahlteQ4MTLeistungen.Left = 9.497245F;
            this.mTextTotalQ3BezahlteQ4MTLeistungen.MultiLine = false;
            this.mTextTotalQ3BezahlteQ4MTLeistungen.Name = "mTextTotalQ3BezahlteQ4MTLeistungen";
            this.mTextTotalQ3BezahlteQ4MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ3BezahlteQ4MTLeistungen.OutputFormat");
            this.mTextTotalQ3BezahlteQ4MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ3BezahlteQ4MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ3BezahlteQ4MTLeistungen.Top = 0.8870081F;
            this.mTextTotalQ3BezahlteQ4MTLeistungen.Width = 0.6700788F;
            // 
            // mTextTotalQ3UmsatzAbgeltung
            // 
            this.mTextTotalQ3UmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ3UmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ3UmsatzAbgeltung.Left = 11.73348F;
            this.mTextTotalQ3UmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ3UmsatzAbgeltung.Name = "mTextTotalQ3UmsatzAbgeltung";
            this.mTextTotalQ3UmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ3UmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ3UmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ3UmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ3UmsatzAbgeltung.Top = 0.8870079F;
            this.mTextTotalQ3UmsatzAbgeltung.Width = 0.6700715F;
            // 
            // mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung.Left = 12.38701F;
            this.mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung.Top = 0.8870079F;
            this.mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung.Width = 0.6700611F;
            // 
            // mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung.Left = 13.0689F;
            this.mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung.Top = 0.8870081F;
            this.mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung.Width = 0.6724328F;
            // 
            // mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung.Left = 13.74371F;
            this.mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung.Top = 0.8870081F;
            this.mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung.Width = 0.6677083F;
            // 
            // mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung.Left = 14.40669F;
            this.mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung.Top = 0.8870081F;
            this.mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung.Width = 0.6744095F;
            // 
            // mTextTotalQ4Text
            // 
            this.mTextTotalQ4Text.CanGrow = false;
            this.mTextTotalQ4Text.CanShrink = true;
            this.mTextTotalQ4Text.Height = 0.2F;
            this.mTextTotalQ4Text.Left = 0F;
            this.mTextTotalQ4Text.MultiLine = false;
            this.mTextTotalQ4Text.Name = "mTextTotalQ4Text";
            this.mTextTotalQ4Text.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; vertical-align: top; w" +
                "hite-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ4Text.Text = "Total 4. Quartal {0}";
            this.mTextTotalQ4Text.Top = 1.087008F;
            this.mTextTotalQ4Text.Width = 4.517323F;
            // 
            // mTextTotalQ4TotalLeistungen1
            // 
            this.mTextTotalQ4TotalLeistungen1.CanGrow = false;
            this.mTextTotalQ4TotalLeistungen1.Height = 0.2F;
            this.mTextTotalQ4TotalLeistungen1.Left = 4.52874F;
            this.mTextTotalQ4TotalLeistungen1.MultiLine = false;
            this.mTextTotalQ4TotalLeistungen1.Name = "mTextTotalQ4TotalLeistungen1";
            this.mTextTotalQ4TotalLeistungen1.OutputFormat = resources.GetString("mTextTotalQ4TotalLeistungen1.OutputFormat");
            this.mTextTotalQ4TotalLeistungen1.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ4TotalLeistungen1.Text = "25\'000.00";
            this.mTextTotalQ4TotalLeistungen1.Top = 1.087008F;
            this.mTextTotalQ4TotalLeistungen1.Width = 0.7480221F;
            // 
            // mTextTotalQ4Abrundung
            // 
            this.mTextTotalQ4Abrundung.CanGrow = false;
            this.mTextTotalQ4Abrundung.Height = 0.2F;
            this.mTextTotalQ4Abrundung.Left = 5.279134F;
            this.mTextTotalQ4Abrundung.MultiLine = false;
            this.mTextTotalQ4Abrundung.Name = "mTextTotalQ4Abrundung";
            this.mTextTotalQ4Abrundung.OutputFormat = resources.GetString("mTextTotalQ4Abrundung.OutputFormat");
            this.mTextTotalQ4Abrundung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ4Abrundung.Text = "25\'000.00";
            this.mTextTotalQ4Abrundung.Top = 1.087008F;
            this.mTextTotalQ4Abrundung.Width = 0.7480315F;
            // 
            // mTextTotalQ4MTLeistungenVorjahr
            // 
            this.mTextTotalQ4MTLeistungenVorjahr.CanGrow = false;
            this.mTextTotalQ4MTLeistungenVorjahr.Height = 0.2F;
            this.mTextTotalQ4MTLeistungenVorjahr.Left = 6.027166F;
            this.mTextTotalQ4MTLeistungenVorjahr.MultiLine = false;
            this.mTextTotalQ4MTLeistungenVorjahr.Name = "mTextTotalQ4MTLeistungenVorjahr";
            this.mTextTotalQ4MTLeistungenVorjahr.OutputFormat = resources.GetString("mTextTotalQ4MTLeistungenVorjahr.OutputFormat");
            this.mTextTotalQ4MTLeistungenVorjahr.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ4MTLeistungenVorjahr.Text = "25\'000.00";
            this.mTextTotalQ4MTLeistungenVorjahr.Top = 1.087008F;
            this.mTextTotalQ4MTLeistungenVorjahr.Width = 0.7850394F;
            // 
            // mTextTotalQ4TzALeistungen
            // 
            this.mTextTotalQ4TzALeistungen.CanGrow = false;
            this.mTextTotalQ4TzALeistungen.Height = 0.2F;
            this.mTextTotalQ4TzALeistungen.Left = 6.819292F;
            this.mTextTotalQ4TzALeistungen.MultiLine = false;
            this.mTextTotalQ4TzALeistungen.Name = "mTextTotalQ4TzALeistungen";
            this.mTextTotalQ4TzALeistungen.OutputFormat = resources.GetString("mTextTotalQ4TzALeistungen.OutputFormat");
            this.mTextTotalQ4TzALeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ4TzALeistungen.Text = "25\'000.00";
            this.mTextTotalQ4TzALeistungen.Top = 1.087008F;
            this.mTextTotalQ4TzALeistungen.Width = 0.6700695F;
            // 
            // mTextTotalQ4BezahlteQ1MTLeistungen
            // 
            this.mTextTotalQ4BezahlteQ1MTLeistungen.CanGrow = false;
            this.mTextTotalQ4BezahlteQ1MTLeistungen.Height = 0.2F;
            this.mTextTotalQ4BezahlteQ1MTLeistungen.Left = 7.491732F;
            this.mTextTotalQ4BezahlteQ1MTLeistungen.MultiLine = false;
            this.mTextTotalQ4BezahlteQ1MTLeistungen.Name = "mTextTotalQ4BezahlteQ1MTLeistungen";
            this.mTextTotalQ4BezahlteQ1MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ4BezahlteQ1MTLeistungen.OutputFormat");
            this.mTextTotalQ4BezahlteQ1MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ4BezahlteQ1MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ4BezahlteQ1MTLeistungen.Top = 1.087008F;
            this.mTextTotalQ4BezahlteQ1MTLeistungen.Width = 0.6700792F;
            // 
            // mTextTotalQ4BezahlteQ2MTLeistungen
            // 
            this.mTextTotalQ4BezahlteQ2MTLeistungen.CanGrow = false;
            this.mTextTotalQ4BezahlteQ2MTLeistungen.Height = 0.2F;
            this.mTextTotalQ4BezahlteQ2MTLeistungen.Left = 8.161812F;
            this.mTextTotalQ4BezahlteQ2MTLeistungen.MultiLine = false;
            this.mTextTotalQ4BezahlteQ2MTLeistungen.Name = "mTextTotalQ4BezahlteQ2MTLeistungen";
            this.mTextTotalQ4BezahlteQ2MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ4BezahlteQ2MTLeistungen.OutputFormat");
            this.mTextTotalQ4BezahlteQ2MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ4BezahlteQ2MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ4BezahlteQ2MTLeistungen.Top = 1.087008F;
            this.mTextTotalQ4BezahlteQ2MTLeistungen.Width = 0.6677074F;
            // 
            // mTextTotalQ4BezahlteQ3MTLeistungen
            // 
            this.mTextTotalQ4BezahlteQ3MTLeistungen.CanGrow = false;
            this.mTextTotalQ4BezahlteQ3MTLeistungen.Height = 0.2F;
            this.mTextTotalQ4BezahlteQ3MTLeistungen.Left = 8.827166F;
            this.mTextTotalQ4BezahlteQ3MTLeistungen.MultiLine = false;
            this.mTextTotalQ4BezahlteQ3MTLeistungen.Name = "mTextTotalQ4BezahlteQ3MTLeistungen";
            this.mTextTotalQ4BezahlteQ3MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ4BezahlteQ3MTLeistungen.OutputFormat");
            this.mTextTotalQ4BezahlteQ3MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ4BezahlteQ3MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ4BezahlteQ3MTLeistungen.Top = 1.087008F;
            this.mTextTotalQ4BezahlteQ3MTLeistungen.Width = 0.6700695F;
            // 
            // mTextTotalQ4BezahlteQ4MTLeistungen
            // 
            this.mTextTotalQ4BezahlteQ4MTLeistungen.CanGrow = false;
            this.mTextTotalQ4BezahlteQ4MTLeistungen.Height = 0.2F;
            this.mTextTotalQ4BezahlteQ4MTLeistungen.Left = 9.497244F;
            this.mTextTotalQ4BezahlteQ4MTLeistungen.MultiLine = false;
            this.mTextTotalQ4BezahlteQ4MTLeistungen.Name = "mTextTotalQ4BezahlteQ4MTLeistungen";
            this.mTextTotalQ4BezahlteQ4MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ4BezahlteQ4MTLeistungen.OutputFormat");
            this.mTextTotalQ4BezahlteQ4MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ4BezahlteQ4MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ4BezahlteQ4MTLeistungen.Top = 1.087008F;
            this.mTextTotalQ4BezahlteQ4MTLeistungen.Width = 0.6700695F;
            // 
            // mTextTotalQ4UmsatzAbgeltung
            // 
            this.mTextTotalQ4UmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ4UmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ4UmsatzAbgeltung.Left = 11.73347F;
            this.mTextTotalQ4UmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ4UmsatzAbgeltung.Name = "mTextTotalQ4UmsatzAbgeltung";
            this.mTextTotalQ4UmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ4UmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ4UmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ4UmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ4UmsatzAbgeltung.Top = 1.087008F;
            this.mTextTotalQ4UmsatzAbgeltung.Width = 0.6700715F;
            // 
            // mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung.Left = 12.38701F;
            this.mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung.Top = 1.087008F;
            this.mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung.Width = 0.6700611F;
            // 
            // mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung.Left = 13.0689F;
            this.mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung.Top = 1.087008F;
            this.mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung.Width = 0.6724328F;
            // 
            // mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung.Left = 13.74371F;
            this.mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung.Top = 1.087008F;
            this.mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung.Width = 0.6677083F;
            // 
            // mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung.Left = 14.40669F;
            this.mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung.Top = 1.087008F;
            this.mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung.Width = 0.6744095F;
            // 
            // mTextTotalQ1EingangeneZahlungen
            // 
            this.mTextTotalQ1EingangeneZahlungen.CanGrow = false;
            this.mTextTotalQ1EingangeneZahlungen.Height = 0.2F;
            this.mTextTotalQ1EingangeneZahlungen.Left = 10.8941F;
            this.mTextTotalQ1EingangeneZahlungen.MultiLine = false;
            this.mTextTotalQ1EingangeneZahlungen.Name = "mTextTotalQ1EingangeneZahlungen";
            this.mTextTotalQ1EingangeneZahlungen.OutputFormat = resources.GetString("mTextTotalQ1EingangeneZahlungen.OutputFormat");
            this.mTextTotalQ1EingangeneZahlungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ1EingangeneZahlungen.Text = "25\'000.00";
            this.mTextTotalQ1EingangeneZahlungen.Top = 0.4870079F;
            this.mTextTotalQ1EingangeneZahlungen.Width = 0.8346357F;
            // 
            // mTextTotalQ2EingangeneZahlungen
            // 
            this.mTextTotalQ2EingangeneZahlungen.CanGrow = false;
            this.mTextTotalQ2EingangeneZahlungen.Height = 0.2F;
            this.mTextTotalQ2EingangeneZahlungen.Left = 10.8941F;
            this.mTextTotalQ2EingangeneZahlungen.MultiLine = false;
            this.mTextTotalQ2EingangeneZahlungen.Name = "mTextTotalQ2EingangeneZahlungen";
            this.mTextTotalQ2EingangeneZahlungen.OutputFormat = resources.GetString("mTextTotalQ2EingangeneZahlungen.OutputFormat");
            this.mTextTotalQ2EingangeneZahlungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ2EingangeneZahlungen.Text = "25\'000.00";
            this.mTextTotalQ2EingangeneZahlungen.Top = 0.687008F;
            this.mTextTotalQ2EingangeneZahlungen.Width = 0.8346456F;
            // 
            // mTextTotalQ3EingangeneZahlungen
            // 
            this.mTextTotalQ3EingangeneZahlungen.CanGrow = false;
            this.mTextTotalQ3EingangeneZahlungen.Height = 0.2F;
            this.mTextTotalQ3EingangeneZahlungen.Left = 10.8941F;
            this.mTextTotalQ3EingangeneZahlungen.MultiLine = false;
            this.mTextTotalQ3EingangeneZahlungen.Name = "mTextTotalQ3EingangeneZahlungen";
            this.mTextTotalQ3EingangeneZahlungen.OutputFormat = resources.GetString("mTextTotalQ3EingangeneZahlungen.OutputFormat");
            this.mTextTotalQ3EingangeneZahlungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ3EingangeneZahlungen.Text = "25\'000.00";
            this.mTextTotalQ3EingangeneZahlungen.Top = 0.8870081F;
            this.mTextTotalQ3EingangeneZahlungen.Width = 0.8346456F;
            // 
            // mTextTotalQ4EingangeneZahlungen
            // 
            this.mTextTotalQ4EingangeneZahlungen.CanGrow = false;
            this.mTextTotalQ4EingangeneZahlungen.Height = 0.2F;
            this.mTextTotalQ4EingangeneZahlungen.Left = 10.8941F;
            this.mTextTotalQ4EingangeneZahlungen.MultiLine = false;
            this.mTextTotalQ4EingangeneZahlungen.Name = "mTextTotalQ4EingangeneZahlungen";
            this.mTextTotalQ4EingangeneZahlungen.OutputFormat = resources.GetString("mTextTotalQ4EingangeneZahlungen.OutputFormat");
            this.mTextTotalQ4EingangeneZahlungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ4EingangeneZahlungen.Text = "25\'000.00";
            this.mTextTotalQ4EingangeneZahlungen.Top = 1.087008F;
            this.mTextTotalQ4EingangeneZahlungen.Width = 0.8346456F;
            // 
            // mTextTotal1Text
            // 
            this.mTextTotal1Text.CanGrow = false;
            this.mTextTotal1Text.CanShrink = true;
            this.mTextTotal1Text.Height = 0.2F;
            this.mTextTotal1Text.Left = 0F;
            this.mTextTotal1Text.MultiLine = false;
            this.mTextTotal1Text.Name = "mTextTotal1Text";
            this.mTextTotal1Text.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; vertical-align: top; w" +
                "hite-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal1Text.Text = "Total";
            this.mTextTotal1Text.Top = 0.1031496F;
            this.mTextTotal1Text.Width = 4.52874F;
            // 
            // mTextTotal1TotalLeistungen1
            // 
            this.mTextTotal1TotalLeistungen1.CanGrow = false;
            this.mTextTotal1TotalLeistungen1.Height = 0.2F;
            this.mTextTotal1TotalLeistungen1.Left = 4.52874F;
            this.mTextTotal1TotalLeistungen1.MultiLine = false;
            this.mTextTotal1TotalLeistungen1.Name = "mTextTotal1TotalLeistungen1";
            this.mTextTotal1TotalLeistungen1.OutputFormat = resources.GetString("mTextTotal1TotalLeistungen1.OutputFormat");
            this.mTextTotal1TotalLeistungen1.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal1TotalLeistungen1.Text = "25\'000.00";
            this.mTextTotal1TotalLeistungen1.Top = 0.1031496F;
            this.mTextTotal1TotalLeistungen1.Width = 0.7480315F;
            // 
            // mTextTotal1Abrundung
            // 
            this.mTextTotal1Abrundung.CanGrow = false;
            this.mTextTotal1Abrundung.Height = 0.2F;
            this.mTextTotal1Abrundung.Left = 5.279134F;
            this.mTextTotal1Abrundung.MultiLine = false;
            this.mTextTotal1Abrundung.Name = "mTextTotal1Abrundung";
            this.mTextTotal1Abrundung.OutputFormat = resources.GetString("mTextTotal1Abrundung.OutputFormat");
            this.mTextTotal1Abrundung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal1Abrundung.Text = "25\'000.00";
            this.mTextTotal1Abrundung.Top = 0.1031496F;
            this.mTextTotal1Abrundung.Width = 0.7480316F;
            // 
            // mTextTotal1MTLeistungenVorjahr
            // 
            this.mTextTotal1MTLeistungenVorjahr.CanGrow = false;
            this.mTextTotal1MTLeistungenVorjahr.Height = 0.2F;
            this.mTextTotal1MTLeistungenVorjahr.Left = 6.027165F;
            this.mTextTotal1MTLeistungenVorjahr.MultiLine = false;
            this.mTextTotal1MTLeistungenVorjahr.Name = "mTextTotal1MTLeistungenVorjahr";
            this.mTextTotal1MTLeistungenVorjahr.OutputFormat = resources.GetString("mTextTotal1MTLeistungenVorjahr.OutputFormat");
            this.mTextTotal1MTLeistungenVorjahr.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal1MTLeistungenVorjahr.Text = "25\'000.00";
            this.mTextTotal1MTLeistungenVorjahr.Top = 0.1031496F;
            this.mTextTotal1MTLeistungenVorjahr.Width = 0.7850302F;
            // 
            // mTextTotal1TzALeistungen
            // 
            this.mTextTotal1TzALeistungen.CanGrow = false;
            this.mTextTotal1TzALeistungen.Height = 0.2F;
            this.mTextTotal1TzALeistungen.Left = 6.819291F;
            this.mTextTotal1TzALeistungen.MultiLine = false;
            this.mTextTotal1TzALeistungen.Name = "mTextTotal1TzALeistungen";
            this.mTextTotal1TzALeistungen.OutputFormat = resources.GetString("mTextTotal1TzALeistungen.OutputFormat");
            this.mTextTotal1TzALeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal1TzALeistungen.Text = "25\'000.00";
            this.mTextTotal1TzALeistungen.Top = 0.1031496F;
            this.mTextTotal1TzALeistungen.Width = 0.6700695F;
            // 
            // mTextTotal1BezahlteQ1MTLeistungen
            // 
            this.mTextTotal1BezahlteQ1MTLeistungen.CanGrow = false;
            this.mTextTotal1BezahlteQ1MTLeistungen.Height = 0.2F;
            this.mTextTotal1BezahlteQ1MTLeistungen.Left = 7.491732F;
            this.mTextTotal1BezahlteQ1MTLeistungen.MultiLine = false;
            this.mTextTotal1BezahlteQ1MTLeistungen.Name = "mTextTotal1BezahlteQ1MTLeistungen";
            this.mTextTotal1BezahlteQ1MTLeistungen.OutputFormat = resources.GetString("mTextTotal1BezahlteQ1MTLeistungen.OutputFormat");
            this.mTextTotal1BezahlteQ1MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal1BezahlteQ1MTLeistungen.Text = "25\'000.00";
            this.mTextTotal1BezahlteQ1MTLeistungen.Top = 0.1031496F;
            this.mTextTotal1BezahlteQ1MTLeistungen.Width = 0.6700792F;
            // 
            // mTextTotal1BezahlteQ2MTLeistungen
            // 
            this.mTextTotal1BezahlteQ2MTLeistungen.CanGrow = false;
            this.mTextTotal1BezahlteQ2MTLeistungen.Height = 0.2F;
            this.mTextTotal1BezahlteQ2MTLeistungen.Left = 8.161812F;
            this.mTextTotal1BezahlteQ2MTLeistungen.MultiLine = false;
            this.mTextTotal1BezahlteQ2MTLeistungen.Name = "mTextTotal1BezahlteQ2MTLeistungen";
            this.mTextTotal1BezahlteQ2MTLeistungen.OutputFormat = resources.GetString("mTextTotal1BezahlteQ2MTLeistungen.OutputFormat");
            this.mTextTotal1BezahlteQ2MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal1BezahlteQ2MTLeistungen.Text = "25\'000.00";
            this.mTextTotal1BezahlteQ2MTLeistungen.Top = 0.1031496F;
            this.mTextTotal1BezahlteQ2MTLeistungen.Width = 0.6677074F;
            // 
            // mTextTotal1BezahlteQ3MTLeistungen
            // 
            this.mTextTotal1BezahlteQ3MTLeistungen.CanGrow = false;
            this.mTextTotal1BezahlteQ3MTLeistungen.Height = 0.2F;
            this.mTextTotal1BezahlteQ3MTLeistungen.Left = 8.827166F;
            this.mTextTotal1BezahlteQ3MTLeistungen.MultiLine = false;
            this.mTextTotal1BezahlteQ3MTLeistungen.Name = "mTextTotal1BezahlteQ3MTLeistungen";
            this.mTextTotal1BezahlteQ3MTLeistungen.OutputFormat = resources.GetString("mTextTotal1BezahlteQ3MTLeistungen.OutputFormat");
            this.mTextTotal1BezahlteQ3MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal1BezahlteQ3MTLeistungen.Text = "25\'000.00";
            this.mTextTotal1BezahlteQ3MTLeistungen.Top = 0.1031496F;
            this.mTextTotal1BezahlteQ3MTLeistungen.Width = 0.6700695F;
            // 
            // mTextTotal1BezahlteQ4MTLeistungen
            // 
            this.mTextTotal1BezahlteQ4MTLeistungen.CanGrow = false;
            this.mTextTotal1BezahlteQ4MTLeistungen.Height = 0.2F;
            this.mTextTotal1BezahlteQ4MTLeistungen.Left = 9.497244F;
            this.mTextTotal1BezahlteQ4MTLeistungen.MultiLine = false;
            this.mTextTotal1BezahlteQ4MTLeistungen.Name = "mTextTotal1BezahlteQ4MTLeistungen";
            this.mTextTotal1BezahlteQ4MTLeistungen.OutputFormat = resources.GetString("mTextTotal1BezahlteQ4MTLeistungen.OutputFormat");
            this.mTextTotal1BezahlteQ4MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal1BezahlteQ4MTLeistungen.Text = "25\'000.00";
            this.mTextTotal1BezahlteQ4MTLeistungen.Top = 0.1031496F;
            this.mTextTotal1BezahlteQ4MTLeistungen.Width = 0.6700695F;
            // 
            // mTextTotal1UmsatzAbgeltung
            // 
            this.mTextTotal1UmsatzAbgeltung.CanGrow = false;
            this.mTextTotal1UmsatzAbgeltung.Height = 0.2F;
            this.mTextTotal1UmsatzAbgeltung.Left = 11.73347F;
            this.mTextTotal1UmsatzAbgeltung.MultiLine = false;
            this.mTextTotal1UmsatzAbgeltung.Name = "mTextTotal1UmsatzAbgeltung";
            this.mTextTotal1UmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotal1UmsatzAbgeltung.OutputFormat");
            this.mTextTotal1UmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal1UmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotal1UmsatzAbgeltung.Top = 0.1031495F;
            this.mTextTotal1UmsatzAbgeltung.Width = 0.6700715F;
            // 
            // mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung.Left = 12.38701F;
            this.mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung.Top = 0.1031495F;
            this.mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung.Width = 0.6700611F;
            // 
            // mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung.Left = 13.0689F;
            this.mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; ver" +
                "tical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
        }
    }
}
