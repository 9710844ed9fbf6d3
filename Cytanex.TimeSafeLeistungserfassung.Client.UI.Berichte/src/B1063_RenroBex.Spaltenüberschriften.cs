/*
 * Sets position, size, style and sample text of the report's filter labels, page footer, column
 * headers and quarterly total fields.
 */
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using System.Collections.Generic;
using System.Text;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Bericht "1063"
    /// </summary>
    public partial class B1063_RenroBex : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Private Felder, Properties und Methoden
        /// <summary>
        /// Reads the total fields' number formats from this class's resources instead of setting
        /// them inline.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1063_RenroBex));
            this.mLabelJahr.ClassName = "FilterkriteriumBezeichner";
            this.mLabelJahr.Height = 0.2F;
            this.mLabelJahr.HyperLink = null;
            this.mLabelJahr.Left = 0.002362252F;
            this.mLabelJahr.Name = "mLabelJahr";
            this.mLabelJahr.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: top; ddo-char-set: 0";
            this.mLabelJahr.Text = "Rechnungsjahr:";
            this.mLabelJahr.Top = 0.75F;
            this.mLabelJahr.Width = 1.142914F;
            // 
            // mTextJahr
            // 
            this.mTextJahr.Height = 0.2F;
            this.mTextJahr.Left = 1.147638F;
            this.mTextJahr.Name = "mTextJahr";
            this.mTextJahr.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; vertical-align: top; " +
    "ddo-char-set: 0";
            this.mTextJahr.Text = "<Jahr>";
            this.mTextJahr.Top = 0.75F;
            this.mTextJahr.Width = 2.85F;
            // 
            // mLabelZahlungsstatus
            // 
            this.mLabelZahlungsstatus.ClassName = "FilterkriteriumBezeichner";
            this.mLabelZahlungsstatus.Height = 0.2F;
            this.mLabelZahlungsstatus.HyperLink = null;
            this.mLabelZahlungsstatus.Left = 0F;
            this.mLabelZahlungsstatus.Name = "mLabelZahlungsstatus";
            this.mLabelZahlungsstatus.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: top; ddo-char-set: 0";
            this.mLabelZahlungsstatus.Text = "Zahlungsstatus:";
            this.mLabelZahlungsstatus.Top = 0.95F;
            this.mLabelZahlungsstatus.Width = 1.142914F;
            // 
            // mTextZahlungsstatus
            // 
            this.mTextZahlungsstatus.Height = 0.2F;
            this.mTextZahlungsstatus.Left = 1.145276F;
            this.mTextZahlungsstatus.Name = "mTextZahlungsstatus";
            this.mTextZahlungsstatus.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; vertical-align: top; " +
    "ddo-char-set: 0";
            this.mTextZahlungsstatus.Text = "<Zahlungsstatus>";
            this.mTextZahlungsstatus.Top = 0.95F;
            this.mTextZahlungsstatus.Width = 2.85F;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenFuss,
            this.mLabelFuss,
            this.mReportInfoFuss});
            this.SeitenFuss.Height = 0.273622F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mLinieSeitenFuss
            // 
            this.mLinieSeitenFuss.Height = 0F;
            this.mLinieSeitenFuss.Left = 0F;
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.Top = 0F;
            this.mLinieSeitenFuss.Width = 15.74803F;
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 15.74803F;
            this.mLinieSeitenFuss.Y1 = 0F;
            this.mLinieSeitenFuss.Y2 = 0F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: middle";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.07362209F;
            this.mLabelFuss.Width = 3.109843F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 12.40354F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: middl" +
    "e";
            this.mReportInfoFuss.Top = 0.07362206F;
            this.mReportInfoFuss.Width = 2.677558F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftRechnungsNummer,
            this.label1,
            this.label2,
            this.mLabelMTLeistungenVorjahr,
            this.label4,
            this.label5,
            this.label6,
            this.mLabelTzALeistungen,
            this.mLabelBezahlteQ1MTLeistungen,
            this.mLabelBezahlteQ2MTLeistungen,
            this.mLabelBezahlteQ3MTLeistungen,
            this.mLabelBezahlteQ4MTLeistungen,
            this.label18,
            this.label20,
            this.label21,
            this.label22,
            this.label23,
            this.mLabelQ4BezahlteHonorarUmsatzAbgeltung,
            this.label3});
            this.GruppenKopfSpaltenüberschriften.Height = 0.9551346F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // mLabelSpaltenüberschriftRechnungsNummer
            // 
            this.mLabelSpaltenüberschriftRechnungsNummer.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftRechnungsNummer.Height = 0.8732284F;
            this.mLabelSpaltenüberschriftRechnungsNummer.HyperLink = null;
            this.mLabelSpaltenüberschriftRechnungsNummer.Left = 0F;
            this.mLabelSpaltenüberschriftRechnungsNummer.Name = "mLabelSpaltenüberschriftRechnungsNummer";
            this.mLabelSpaltenüberschriftRechnungsNummer.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelSpaltenüberschriftRechnungsNummer.Style = "font-family: Calibri; font-size: 9.75pt; text-align: left; vertical-align: bottom" +
    "";
            this.mLabelSpaltenüberschriftRechnungsNummer.Text = "Rg-Nummer";
            this.mLabelSpaltenüberschriftRechnungsNummer.Top = 0F;
            this.mLabelSpaltenüberschriftRechnungsNummer.Width = 0.7389764F;
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.8732284F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.7389764F;
            this.label1.Name = "label1";
            this.label1.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label1.Style = "font-family: Calibri; font-size: 9.75pt; text-align: left; vertical-align: bottom" +
    "";
            this.label1.Text = "Datum";
            this.label1.Top = 0F;
            this.label1.Width = 0.6452756F;
            this.label2.ClassName = "Spaltenüberschrift";
            this.label2.Height = 0.8732284F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.446851F;
            this.label2.Name = "label2";
            this.label2.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label2.Style = "font-family: Calibri; font-size: 9.75pt; text-align: left; vertical-align: bottom" +
    "";
            this.label2.Text = "Kunde";
            this.label2.Top = 0F;
            this.label2.Width = 1.662992F;
            // 
            // mLabelMTLeistungenVorjahr
            // 
            this.mLabelMTLeistungenVorjahr.ClassName = "Spaltenüberschrift";
            this.mLabelMTLeistungenVorjahr.Height = 0.8732284F;
            this.mLabelMTLeistungenVorjahr.HyperLink = null;
            this.mLabelMTLeistungenVorjahr.Left = 6.027166F;
            this.mLabelMTLeistungenVorjahr.Name = "mLabelMTLeistungenVorjahr";
            this.mLabelMTLeistungenVorjahr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelMTLeistungenVorjahr.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: bott" +
    "om";
            this.mLabelMTLeistungenVorjahr.Text = "MT\r\nLeistungen bis 2016 und VJ abz. Akonto MT";
            this.mLabelMTLeistungenVorjahr.Top = 9.313226E-10F;
            this.mLabelMTLeistungenVorjahr.Width = 0.7850394F;
            // 
            // label4
            // 
            this.label4.ClassName = "Spaltenüberschrift";
            this.label4.Height = 0.8732284F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.109843F;
            this.label4.Name = "label4";
            this.label4.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label4.Style = "font-family: Calibri; font-size: 9.75pt; text-align: left; vertical-align: bottom" +
    "";
            this.label4.Text = "Mandat";
            this.label4.Top = 0F;
            this.label4.Width = 1.416535F;
            // 
            // label5
            // 
            this.label5.ClassName = "Spaltenüberschrift";
            this.label5.Height = 0.8614174F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.52874F;
            this.label5.Name = "label5";
            this.label5.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label5.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: bott" +
    "om";
            this.label5.Text = "Total Leistungen\nexcl. Mwst";
            this.label5.Top = 0.01181103F;
            this.label5.Width = 0.7480316F;
            // 
            // label6
            // 
            this.label6.ClassName = "Spaltenüberschrift";
            this.label6.Height = 0.8732284F;
            this.label6.HyperLink = null;
            this.label6.Left = 5.279134F;
            this.label6.Name = "label6";
            this.label6.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label6.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: bott" +
    "om";
            this.label6.Text = "Abrundung";
            this.label6.Top = 9.313226E-10F;
            this.label6.Width = 0.7480316F;
            // 
            // mLabelTzALeistungen
            // 
            this.mLabelTzALeistungen.ClassName = "Spaltenüberschrift";
            this.mLabelTzALeistungen.Height = 0.8732284F;
            this.mLabelTzALeistungen.HyperLink = null;
            this.mLabelTzALeistungen.Left = 6.819292F;
            this.mLabelTzALeistungen.Name = "mLabelTzALeistungen";
            this.mLabelTzALeistungen.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelTzALeistungen.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: bott" +
    "om";
            this.mLabelTzALeistungen.Text = "TzA\nLeistungen ab 2017";
            this.mLabelTzALeistungen.Top = 9.313226E-10F;
            this.mLabelTzALeistungen.Width = 0.6700788F;
            // 
            // mLabelBezahlteQ1MTLeistungen
            // 
            this.mLabelBezahlteQ1MTLeistungen.ClassName = "Spaltenüberschrift";
            this.mLabelBezahlteQ1MTLeistungen.Height = 0.8732284F;
            this.mLabelBezahlteQ1MTLeistungen.HyperLink = null;
            this.mLabelBezahlteQ1MTLeistungen.Left = 7.491733F;
            this.mLabelBezahlteQ1MTLeistungen.Name = "mLabelBezahlteQ1MTLeistungen";
            this.mLabelBezahlteQ1MTLeistungen.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelBezahlteQ1MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: bott" +
    "om";
            this.mLabelBezahlteQ1MTLeistungen.Text = "bezahlte Q1/{0} MT\nLeistungen";
            this.mLabelBezahlteQ1MTLeistungen.Top = 9.313226E-10F;
            this.mLabelBezahlteQ1MTLeistungen.Width = 0.6700792F;
            // 
            // mLabelBezahlteQ2MTLeistungen
            // 
            this.mLabelBezahlteQ2MTLeistungen.ClassName = "Spaltenüberschrift";
            this.mLabelBezahlteQ2MTLeistungen.Height = 0.8732284F;
            this.mLabelBezahlteQ2MTLeistungen.HyperLink = null;
            this.mLabelBezahlteQ2MTLeistungen.Left = 8.161812F;
            this.mLabelBezahlteQ2MTLeistungen.Name = "mLabelBezahlteQ2MTLeistungen";
            this.mLabelBezahlteQ2MTLeistungen.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelBezahlteQ2MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: bott" +
    "om";
            this.mLabelBezahlteQ2MTLeistungen.Text = "bezahlte Q2/{0} MT\nLeistungen";
            this.mLabelBezahlteQ2MTLeistungen.Top = 9.313226E-10F;
            this.mLabelBezahlteQ2MTLeistungen.Width = 0.6677166F;
            // 
            // mLabelBezahlteQ3MTLeistungen
            // 
            this.mLabelBezahlteQ3MTLeistungen.ClassName = "Spaltenüberschrift";
            this.mLabelBezahlteQ3MTLeistungen.Height = 0.8614174F;
            this.mLabelBezahlteQ3MTLeistungen.HyperLink = null;
            this.mLabelBezahlteQ3MTLeistungen.Left = 8.827166F;
            this.mLabelBezahlteQ3MTLeistungen.Name = "mLabelBezahlteQ3MTLeistungen";
            this.mLabelBezahlteQ3MTLeistungen.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelBezahlteQ3MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: bott" +
    "om";
            this.mLabelBezahlteQ3MTLeistungen.Text = "bezahlte Q3/{0} MT\nLeistungen";
            this.mLabelBezahlteQ3MTLeistungen.Top = 0.01181103F;
            this.mLabelBezahlteQ3MTLeistungen.Width = 0.6700792F;
            // 
            // mLabelBezahlteQ4MTLeistungen
            // 
            this.mLabelBezahlteQ4MTLeistungen.ClassName = "Spaltenüberschrift";
            this.mLabelBezahlteQ4MTLeistungen.Height = 0.8732284F;
            this.mLabelBezahlteQ4MTLeistungen.HyperLink = null;
            this.mLabelBezahlteQ4MTLeistungen.Left = 9.497245F;
            this.mLabelBezahlteQ4MTLeistungen.Name = "mLabelBezahlteQ4MTLeistungen";
            this.mLabelBezahlteQ4MTLeistungen.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelBezahlteQ4MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: bott" +
    "om";
            this.mLabelBezahlteQ4MTLeistungen.Text = "bezahlte Q4/{0} MT\nLeistungen";
            this.mLabelBezahlteQ4MTLeistungen.Top = 9.313226E-10F;
            this.mLabelBezahlteQ4MTLeistungen.Width = 0.6700788F;
            // 
            // label18
            // 
            this.label18.ClassName = "Spaltenüberschrift";
            this.label18.Height = 0.8614174F;
            this.label18.HyperLink = null;
            this.label18.Left = 10.16732F;
            this.label18.Name = "label18";
            this.label18.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label18.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: bott" +
    "om";
            this.label18.Text = "Datum";
            this.label18.Top = 0.01181102F;
            this.label18.Width = 0.7267723F;
            // 
            // label20
            // 
            this.label20.ClassName = "Spaltenüberschrift";
            this.label20.Height = 0.8732284F;
            this.label20.HyperLink = null;
            this.label20.Left = 11.73347F;
            this.label20.Name = "label20";
            this.label20.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label20.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: bott" +
    "om";
            this.label20.Text = "Umsatz-\nabgeltung";
            this.label20.Top = 0F;
            this.label20.Width = 0.6700788F;
            // 
            // label21
            // 
            this.label21.ClassName = "Spaltenüberschrift";
            this.label21.Height = 0.8614174F;
            this.label21.HyperLink = null;
            this.label21.Left = 12.38701F;
            this.label21.Name = "label21";
            this.label21.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label21.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: bott" +
    "om";
            this.label21.Text = "Q1\nbezahlte\nHonorare Umsatz-abgeltung";
            this.label21.Top = 0.01181102F;
            this.label21.Width = 0.6700788F;
            // 
            // label22
            // 
            this.label22.ClassName = "Spaltenüberschrift";
            this.label22.Height = 0.8614174F;
            this.label22.HyperLink = null;
            this.label22.Left = 13.0689F;
            this.label22.Name = "label22";
            this.label22.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label22.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: bott" +
    "om";
            this.label22.Text = "Q2\nbezahlte\nHonorare Umsatz-abgeltung";
            this.label22.Top = 0.01181102F;
            this.label22.Width = 0.6724409F;
            // 
            // label23
            // 
            this.label23.ClassName = "Spaltenüberschrift";
            this.label23.Height = 0.8614174F;
            this.label23.HyperLink = null;
            this.label23.Left = 13.7437F;
            this.label23.Name = "label23";
            this.label23.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label23.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: bott" +
    "om";
            this.label23.Text = "Q3\nbezahlte\nHonorare Umsatz-abgeltung";
            this.label23.Top = 0.01181102F;
            this.label23.Width = 0.6677166F;
            // 
            // mLabelQ4BezahlteHonorarUmsatzAbgeltung
            // 
            this.mLabelQ4BezahlteHonorarUmsatzAbgeltung.ClassName = "Spaltenüberschrift";
            this.mLabelQ4BezahlteHonorarUmsatzAbgeltung.Height = 0.8732284F;
            this.mLabelQ4BezahlteHonorarUmsatzAbgeltung.HyperLink = null;
            this.mLabelQ4BezahlteHonorarUmsatzAbgeltung.Left = 14.40669F;
            this.mLabelQ4BezahlteHonorarUmsatzAbgeltung.Name = "mLabelQ4BezahlteHonorarUmsatzAbgeltung";
            this.mLabelQ4BezahlteHonorarUmsatzAbgeltung.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mLabelQ4BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: bott" +
    "om";
            this.mLabelQ4BezahlteHonorarUmsatzAbgeltung.Text = "Q4\nbezahlte\nHonorare Umsatz-abgeltung";
            this.mLabelQ4BezahlteHonorarUmsatzAbgeltung.Top = 0F;
            this.mLabelQ4BezahlteHonorarUmsatzAbgeltung.Width = 0.6744099F;
            // 
            // label3
            // 
            this.label3.ClassName = "Spaltenüberschrift";
            this.label3.Height = 0.8614174F;
            this.label3.HyperLink = null;
            this.label3.Left = 10.8941F;
            this.label3.Name = "label3";
            this.label3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label3.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: bott" +
    "om";
            this.label3.Text = "Eingegangene Zahlungen";
            this.label3.Top = 0.01181102F;
            this.label3.Width = 0.8346456F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextTotalQ1Text,
            this.mTextTotalQ1TotalLeistungen1,
            this.mTextTotalQ1Abrundung,
            this.mTextTotalQ1MTLeistungenVorjahr,
            this.mTextTotalQ1TzALeistungen,
            this.mTextTotalQ1BezahlteQ1MTLeistungen,
            this.mTextTotalQ1BezahlteQ2MTLeistungen,
            this.mTextTotalQ1BezahlteQ3MTLeistungen,
            this.mTextTotalQ1BezahlteQ4MTLeistungen,
            this.mTextTotalQ1UmsatzAbgeltung,
            this.mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ2Text,
            this.mTextTotalQ2TotalLeistungen1,
            this.mTextTotalQ2Abrundung,
            this.mTextTotalQ2MTLeistungenVorjahr,
            this.mTextTotalQ2TzALeistungen,
            this.mTextTotalQ2BezahlteQ1MTLeistungen,
            this.mTextTotalQ2BezahlteQ2MTLeistungen,
            this.mTextTotalQ2BezahlteQ3MTLeistungen,
            this.mTextTotalQ2BezahlteQ4MTLeistungen,
            this.mTextTotalQ2UmsatzAbgeltung,
            this.mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ3Text,
            this.mTextTotalQ3TotalLeistungen1,
            this.mTextTotalQ3Abrundung,
            this.mTextTotalQ3MTLeistungenVorjahr,
            this.mTextTotalQ3TzALeistungen,
            this.mTextTotalQ3BezahlteQ1MTLeistungen,
            this.mTextTotalQ3BezahlteQ2MTLeistungen,
            this.mTextTotalQ3BezahlteQ3MTLeistungen,
            this.mTextTotalQ3BezahlteQ4MTLeistungen,
            this.mTextTotalQ3UmsatzAbgeltung,
            this.mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ4Text,
            this.mTextTotalQ4TotalLeistungen1,
            this.mTextTotalQ4Abrundung,
            this.mTextTotalQ4MTLeistungenVorjahr,
            this.mTextTotalQ4TzALeistungen,
            this.mTextTotalQ4BezahlteQ1MTLeistungen,
            this.mTextTotalQ4BezahlteQ2MTLeistungen,
            this.mTextTotalQ4BezahlteQ3MTLeistungen,
            this.mTextTotalQ4BezahlteQ4MTLeistungen,
            this.mTextTotalQ4UmsatzAbgeltung,
            this.mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotalQ1EingangeneZahlungen,
            this.mTextTotalQ2EingangeneZahlungen,
            this.mTextTotalQ3EingangeneZahlungen,
            this.mTextTotalQ4EingangeneZahlungen,
            this.mTextTotal1Text,
            this.mTextTotal1TotalLeistungen1,
            this.mTextTotal1Abrundung,
            this.mTextTotal1MTLeistungenVorjahr,
            this.mTextTotal1TzALeistungen,
            this.mTextTotal1BezahlteQ1MTLeistungen,
            this.mTextTotal1BezahlteQ2MTLeistungen,
            this.mTextTotal1BezahlteQ3MTLeistungen,
            this.mTextTotal1BezahlteQ4MTLeistungen,
            this.mTextTotal1UmsatzAbgeltung,
            this.mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotal1EingangeneZahlungen,
            this.mTextTotal2Text,
            this.mTextTotal2TotalLeistungen1,
            this.mTextTotal2Abrundung,
            this.mTextTotal2MTLeistungenVorjahr,
            this.mTextTotal2TzALeistungen,
            this.mTextTotal2BezahlteQ1MTLeistungen,
            this.mTextTotal2BezahlteQ2MTLeistungen,
            this.mTextTotal2BezahlteQ3MTLeistungen,
            this.mTextTotal2BezahlteQ4MTLeistungen,
            this.mTextTotal2UmsatzAbgeltung,
            this.mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung,
            this.mTextTotal2EingangeneZahlungen});
            this.GruppenFussSpaltenüberschriften.Height = 2.593423F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // mTextTotalQ1Text
            // 
            this.mTextTotalQ1Text.CanGrow = false;
            this.mTextTotalQ1Text.CanShrink = true;
            this.mTextTotalQ1Text.Height = 0.2F;
            this.mTextTotalQ1Text.Left = 0F;
            this.mTextTotalQ1Text.MultiLine = false;
            this.mTextTotalQ1Text.Name = "mTextTotalQ1Text";
            this.mTextTotalQ1Text.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ1Text.Text = "Total 1. Quartal {0}";
            this.mTextTotalQ1Text.Top = 0.4870079F;
            this.mTextTotalQ1Text.Width = 4.524016F;
            // 
            // mTextTotalQ1TotalLeistungen1
            // 
            this.mTextTotalQ1TotalLeistungen1.CanGrow = false;
            this.mTextTotalQ1TotalLeistungen1.Height = 0.2F;
            this.mTextTotalQ1TotalLeistungen1.Left = 4.52874F;
            this.mTextTotalQ1TotalLeistungen1.MultiLine = false;
            this.mTextTotalQ1TotalLeistungen1.Name = "mTextTotalQ1TotalLeistungen1";
            this.mTextTotalQ1TotalLeistungen1.OutputFormat = resources.GetString("mTextTotalQ1TotalLeistungen1.OutputFormat");
            this.mTextTotalQ1TotalLeistungen1.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ1TotalLeistungen1.Text = "25\'000.00";
            this.mTextTotalQ1TotalLeistungen1.Top = 0.4870079F;
            this.mTextTotalQ1TotalLeistungen1.Width = 0.7480221F;
            // 
            // mTextTotalQ1Abrundung
            // 
            this.mTextTotalQ1Abrundung.CanGrow = false;
            this.mTextTotalQ1Abrundung.Height = 0.2F;
            this.mTextTotalQ1Abrundung.Left = 5.279135F;
            this.mTextTotalQ1Abrundung.MultiLine = false;
            this.mTextTotalQ1Abrundung.Name = "mTextTotalQ1Abrundung";
            this.mTextTotalQ1Abrundung.OutputFormat = resources.GetString("mTextTotalQ1Abrundung.OutputFormat");
            this.mTextTotalQ1Abrundung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ1Abrundung.Text = "25\'000.00";
            this.mTextTotalQ1Abrundung.Top = 0.4870079F;
            this.mTextTotalQ1Abrundung.Width = 0.7503839F;
            // 
            // mTextTotalQ1MTLeistungenVorjahr
            // 
            this.mTextTotalQ1MTLeistungenVorjahr.CanGrow = false;
            this.mTextTotalQ1MTLeistungenVorjahr.Height = 0.2F;
            this.mTextTotalQ1MTLeistungenVorjahr.Left = 6.027165F;
            this.mTextTotalQ1MTLeistungenVorjahr.MultiLine = false;
            this.mTextTotalQ1MTLeistungenVorjahr.Name = "mTextTotalQ1MTLeistungenVorjahr";
            this.mTextTotalQ1MTLeistungenVorjahr.OutputFormat = resources.GetString("mTextTotalQ1MTLeistungenVorjahr.OutputFormat");
            this.mTextTotalQ1MTLeistungenVorjahr.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ1MTLeistungenVorjahr.Text = "25\'000.00";
            this.mTextTotalQ1MTLeistungenVorjahr.Top = 0.4870079F;
            this.mTextTotalQ1MTLeistungenVorjahr.Width = 0.7850302F;
            // 
            // mTextTotalQ1TzALeistungen
            // 
            this.mTextTotalQ1TzALeistungen.CanGrow = false;
            this.mTextTotalQ1TzALeistungen.Height = 0.2F;
            this.mTextTotalQ1TzALeistungen.Left = 6.819292F;
            this.mTextTotalQ1TzALeistungen.MultiLine = false;
            this.mTextTotalQ1TzALeistungen.Name = "mTextTotalQ1TzALeistungen";
            this.mTextTotalQ1TzALeistungen.OutputFormat = resources.GetString("mTextTotalQ1TzALeistungen.OutputFormat");
            this.mTextTotalQ1TzALeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ1TzALeistungen.Text = "25\'000.00";
            this.mTextTotalQ1TzALeistungen.Top = 0.4870079F;
            this.mTextTotalQ1TzALeistungen.Width = 0.6700695F;
            // 
            // mTextTotalQ1BezahlteQ1MTLeistungen
            // 
            this.mTextTotalQ1BezahlteQ1MTLeistungen.CanGrow = false;
            this.mTextTotalQ1BezahlteQ1MTLeistungen.Height = 0.2F;
            this.mTextTotalQ1BezahlteQ1MTLeistungen.Left = 7.491734F;
            this.mTextTotalQ1BezahlteQ1MTLeistungen.MultiLine = false;
            this.mTextTotalQ1BezahlteQ1MTLeistungen.Name = "mTextTotalQ1BezahlteQ1MTLeistungen";
            this.mTextTotalQ1BezahlteQ1MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ1BezahlteQ1MTLeistungen.OutputFormat");
            this.mTextTotalQ1BezahlteQ1MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ1BezahlteQ1MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ1BezahlteQ1MTLeistungen.Top = 0.4870079F;
            this.mTextTotalQ1BezahlteQ1MTLeistungen.Width = 0.6700792F;
            // 
            // mTextTotalQ1BezahlteQ2MTLeistungen
            // 
            this.mTextTotalQ1BezahlteQ2MTLeistungen.CanGrow = false;
            this.mTextTotalQ1BezahlteQ2MTLeistungen.Height = 0.2F;
            this.mTextTotalQ1BezahlteQ2MTLeistungen.Left = 8.161812F;
            this.mTextTotalQ1BezahlteQ2MTLeistungen.MultiLine = false;
            this.mTextTotalQ1BezahlteQ2MTLeistungen.Name = "mTextTotalQ1BezahlteQ2MTLeistungen";
            this.mTextTotalQ1BezahlteQ2MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ1BezahlteQ2MTLeistungen.OutputFormat");
            this.mTextTotalQ1BezahlteQ2MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ1BezahlteQ2MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ1BezahlteQ2MTLeistungen.Top = 0.4870079F;
            this.mTextTotalQ1BezahlteQ2MTLeistungen.Width = 0.6677074F;
            // 
            // mTextTotalQ1BezahlteQ3MTLeistungen
            // 
            this.mTextTotalQ1BezahlteQ3MTLeistungen.CanGrow = false;
            this.mTextTotalQ1BezahlteQ3MTLeistungen.Height = 0.2F;
            this.mTextTotalQ1BezahlteQ3MTLeistungen.Left = 8.827166F;
            this.mTextTotalQ1BezahlteQ3MTLeistungen.MultiLine = false;
            this.mTextTotalQ1BezahlteQ3MTLeistungen.Name = "mTextTotalQ1BezahlteQ3MTLeistungen";
            this.mTextTotalQ1BezahlteQ3MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ1BezahlteQ3MTLeistungen.OutputFormat");
            this.mTextTotalQ1BezahlteQ3MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ1BezahlteQ3MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ1BezahlteQ3MTLeistungen.Top = 0.4870079F;
            this.mTextTotalQ1BezahlteQ3MTLeistungen.Width = 0.6700695F;
            // 
            // mTextTotalQ1BezahlteQ4MTLeistungen
            // 
            this.mTextTotalQ1BezahlteQ4MTLeistungen.CanGrow = false;
            this.mTextTotalQ1BezahlteQ4MTLeistungen.Height = 0.2F;
            this.mTextTotalQ1BezahlteQ4MTLeistungen.Left = 9.497246F;
            this.mTextTotalQ1BezahlteQ4MTLeistungen.MultiLine = false;
            this.mTextTotalQ1BezahlteQ4MTLeistungen.Name = "mTextTotalQ1BezahlteQ4MTLeistungen";
            this.mTextTotalQ1BezahlteQ4MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ1BezahlteQ4MTLeistungen.OutputFormat");
            this.mTextTotalQ1BezahlteQ4MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ1BezahlteQ4MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ1BezahlteQ4MTLeistungen.Top = 0.4870079F;
            this.mTextTotalQ1BezahlteQ4MTLeistungen.Width = 0.6700695F;
            // 
            // mTextTotalQ1UmsatzAbgeltung
            // 
            this.mTextTotalQ1UmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ1UmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ1UmsatzAbgeltung.Left = 11.73346F;
            this.mTextTotalQ1UmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ1UmsatzAbgeltung.Name = "mTextTotalQ1UmsatzAbgeltung";
            this.mTextTotalQ1UmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ1UmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ1UmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ1UmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ1UmsatzAbgeltung.Top = 0.4870078F;
            this.mTextTotalQ1UmsatzAbgeltung.Width = 0.6700715F;
            // 
            // mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung.Left = 12.38701F;
            this.mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung.Top = 0.4870078F;
            this.mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung.Width = 0.6700611F;
            // 
            // mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung.Left = 13.0689F;
            this.mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung.Top = 0.4870079F;
            this.mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung.Width = 0.6724328F;
            // 
            // mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung.Left = 13.7437F;
            this.mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung.Top = 0.4870079F;
            this.mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung.Width = 0.6677083F;
            // 
            // mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung.Left = 14.40669F;
            this.mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung.Name = "mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung";
            this.mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung.Top = 0.4870079F;
            this.mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung.Width = 0.6744032F;
            // 
            // mTextTotalQ2Text
            // 
            this.mTextTotalQ2Text.CanGrow = false;
            this.mTextTotalQ2Text.CanShrink = true;
            this.mTextTotalQ2Text.Height = 0.2F;
            this.mTextTotalQ2Text.Left = 0F;
            this.mTextTotalQ2Text.MultiLine = false;
            this.mTextTotalQ2Text.Name = "mTextTotalQ2Text";
            this.mTextTotalQ2Text.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ2Text.Text = "Total 2. Quartal {0}";
            this.mTextTotalQ2Text.Top = 0.687008F;
            this.mTextTotalQ2Text.Width = 4.521654F;
            // 
            // mTextTotalQ2TotalLeistungen1
            // 
            this.mTextTotalQ2TotalLeistungen1.CanGrow = false;
            this.mTextTotalQ2TotalLeistungen1.Height = 0.2F;
            this.mTextTotalQ2TotalLeistungen1.Left = 4.52874F;
            this.mTextTotalQ2TotalLeistungen1.MultiLine = false;
            this.mTextTotalQ2TotalLeistungen1.Name = "mTextTotalQ2TotalLeistungen1";
            this.mTextTotalQ2TotalLeistungen1.OutputFormat = resources.GetString("mTextTotalQ2TotalLeistungen1.OutputFormat");
            this.mTextTotalQ2TotalLeistungen1.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ2TotalLeistungen1.Text = "25\'000.00";
            this.mTextTotalQ2TotalLeistungen1.Top = 0.6870079F;
            this.mTextTotalQ2TotalLeistungen1.Width = 0.7480221F;
            // 
            // mTextTotalQ2Abrundung
            // 
            this.mTextTotalQ2Abrundung.CanGrow = false;
            this.mTextTotalQ2Abrundung.Height = 0.2F;
            this.mTextTotalQ2Abrundung.Left = 5.279134F;
            this.mTextTotalQ2Abrundung.MultiLine = false;
            this.mTextTotalQ2Abrundung.Name = "mTextTotalQ2Abrundung";
            this.mTextTotalQ2Abrundung.OutputFormat = resources.GetString("mTextTotalQ2Abrundung.OutputFormat");
            this.mTextTotalQ2Abrundung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ2Abrundung.Text = "25\'000.00";
            this.mTextTotalQ2Abrundung.Top = 0.687008F;
            this.mTextTotalQ2Abrundung.Width = 0.7480316F;
            // 
            // mTextTotalQ2MTLeistungenVorjahr
            // 
            this.mTextTotalQ2MTLeistungenVorjahr.CanGrow = false;
            this.mTextTotalQ2MTLeistungenVorjahr.Height = 0.2F;
            this.mTextTotalQ2MTLeistungenVorjahr.Left = 6.027166F;
            this.mTextTotalQ2MTLeistungenVorjahr.MultiLine = false;
            this.mTextTotalQ2MTLeistungenVorjahr.Name = "mTextTotalQ2MTLeistungenVorjahr";
            this.mTextTotalQ2MTLeistungenVorjahr.OutputFormat = resources.GetString("mTextTotalQ2MTLeistungenVorjahr.OutputFormat");
            this.mTextTotalQ2MTLeistungenVorjahr.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ2MTLeistungenVorjahr.Text = "25\'000.00";
            this.mTextTotalQ2MTLeistungenVorjahr.Top = 0.687008F;
            this.mTextTotalQ2MTLeistungenVorjahr.Width = 0.7850394F;
            // 
            // mTextTotalQ2TzALeistungen
            // 
            this.mTextTotalQ2TzALeistungen.CanGrow = false;
            this.mTextTotalQ2TzALeistungen.Height = 0.2F;
            this.mTextTotalQ2TzALeistungen.Left = 6.819292F;
            this.mTextTotalQ2TzALeistungen.MultiLine = false;
            this.mTextTotalQ2TzALeistungen.Name = "mTextTotalQ2TzALeistungen";
            this.mTextTotalQ2TzALeistungen.OutputFormat = resources.GetString("mTextTotalQ2TzALeistungen.OutputFormat");
            this.mTextTotalQ2TzALeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ2TzALeistungen.Text = "25\'000.00";
            this.mTextTotalQ2TzALeistungen.Top = 0.687008F;
            this.mTextTotalQ2TzALeistungen.Width = 0.6700695F;
            // 
            // mTextTotalQ2BezahlteQ1MTLeistungen
            // 
            this.mTextTotalQ2BezahlteQ1MTLeistungen.CanGrow = false;
            this.mTextTotalQ2BezahlteQ1MTLeistungen.Height = 0.2F;
            this.mTextTotalQ2BezahlteQ1MTLeistungen.Left = 7.491732F;
            this.mTextTotalQ2BezahlteQ1MTLeistungen.MultiLine = false;
            this.mTextTotalQ2BezahlteQ1MTLeistungen.Name = "mTextTotalQ2BezahlteQ1MTLeistungen";
            this.mTextTotalQ2BezahlteQ1MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ2BezahlteQ1MTLeistungen.OutputFormat");
            this.mTextTotalQ2BezahlteQ1MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ2BezahlteQ1MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ2BezahlteQ1MTLeistungen.Top = 0.687008F;
            this.mTextTotalQ2BezahlteQ1MTLeistungen.Width = 0.6700792F;
            // 
            // mTextTotalQ2BezahlteQ2MTLeistungen
            // 
            this.mTextTotalQ2BezahlteQ2MTLeistungen.CanGrow = false;
            this.mTextTotalQ2BezahlteQ2MTLeistungen.Height = 0.2F;
            this.mTextTotalQ2BezahlteQ2MTLeistungen.Left = 8.161812F;
            this.mTextTotalQ2BezahlteQ2MTLeistungen.MultiLine = false;
            this.mTextTotalQ2BezahlteQ2MTLeistungen.Name = "mTextTotalQ2BezahlteQ2MTLeistungen";
            this.mTextTotalQ2BezahlteQ2MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ2BezahlteQ2MTLeistungen.OutputFormat");
            this.mTextTotalQ2BezahlteQ2MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ2BezahlteQ2MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ2BezahlteQ2MTLeistungen.Top = 0.687008F;
            this.mTextTotalQ2BezahlteQ2MTLeistungen.Width = 0.6677074F;
            // 
            // mTextTotalQ2BezahlteQ3MTLeistungen
            // 
            this.mTextTotalQ2BezahlteQ3MTLeistungen.CanGrow = false;
            this.mTextTotalQ2BezahlteQ3MTLeistungen.Height = 0.2F;
            this.mTextTotalQ2BezahlteQ3MTLeistungen.Left = 8.827166F;
            this.mTextTotalQ2BezahlteQ3MTLeistungen.MultiLine = false;
            this.mTextTotalQ2BezahlteQ3MTLeistungen.Name = "mTextTotalQ2BezahlteQ3MTLeistungen";
            this.mTextTotalQ2BezahlteQ3MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ2BezahlteQ3MTLeistungen.OutputFormat");
            this.mTextTotalQ2BezahlteQ3MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ2BezahlteQ3MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ2BezahlteQ3MTLeistungen.Top = 0.687008F;
            this.mTextTotalQ2BezahlteQ3MTLeistungen.Width = 0.6700695F;
            // 
            // mTextTotalQ2BezahlteQ4MTLeistungen
            // 
            this.mTextTotalQ2BezahlteQ4MTLeistungen.CanGrow = false;
            this.mTextTotalQ2BezahlteQ4MTLeistungen.Height = 0.2F;
            this.mTextTotalQ2BezahlteQ4MTLeistungen.Left = 9.497245F;
            this.mTextTotalQ2BezahlteQ4MTLeistungen.MultiLine = false;
            this.mTextTotalQ2BezahlteQ4MTLeistungen.Name = "mTextTotalQ2BezahlteQ4MTLeistungen";
            this.mTextTotalQ2BezahlteQ4MTLeistungen.OutputFormat = resources.GetString("mTextTotalQ2BezahlteQ4MTLeistungen.OutputFormat");
            this.mTextTotalQ2BezahlteQ4MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ2BezahlteQ4MTLeistungen.Text = "25\'000.00";
            this.mTextTotalQ2BezahlteQ4MTLeistungen.Top = 0.687008F;
            this.mTextTotalQ2BezahlteQ4MTLeistungen.Width = 0.6700788F;
            // 
            // mTextTotalQ2UmsatzAbgeltung
            // 
            this.mTextTotalQ2UmsatzAbgeltung.CanGrow = false;
            this.mTextTotalQ2UmsatzAbgeltung.Height = 0.2F;
            this.mTextTotalQ2UmsatzAbgeltung.Left = 11.73347F;
            this.mTextTotalQ2UmsatzAbgeltung.MultiLine = false;
            this.mTextTotalQ2UmsatzAbgeltung.Name = "mTextTotalQ2UmsatzAbgeltung";
            this.mTextTotalQ2UmsatzAbgeltung.OutputFormat = resources.GetString("mTextTotalQ2UmsatzAbgeltung.OutputFormat");
            this.mTextTotalQ2UmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-align: right; v" +
    "ertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalQ2UmsatzAbgeltung.Text = "25\'000.00";
            this.mTextTotalQ2UmsatzAbgeltung.Top = 0.6870079F;
            this.mTextTotalQ2UmsatzAbgeltung.Width = 0.6700715F;
        }
        #endregion
    }
}
