/*
 * Builds a landscape A4 project overview with one row per project not in state 3 or 4, sorted by
 * numeric project number. Each row shows the contract sum from lump sums, the invoiced down
 * payments, whole hours booked, and rates and percentage shares derived from them.
 * ErzeugeDecorator must run before Initialisiere, the data setup, the filter preview or the report
 * events, because all of them work through the shared decorator. The decorator's context supplies
 * the projects, base currency, logo, footer text and user rights. The nested BerichtsDaten class
 * computes its sums once per project when constructed, while the percentage columns are worked out
 * on every read.
 */
using GrapeCity.ActiveReports;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Zusammenfassung für B1010_Projektübersicht_Melvatia_AG.
	/// </summary>
	public class B1010_Projektübersicht_Melvatia_AG : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Set to this instance by the constructor; BerichtEreignis_ReportStart reaches the
		/// decorator through it.
		/// </summary>
		public B1010_Projektübersicht_Melvatia_AG mReport;
		/// <summary>
		/// Null until ErzeugeDecorator runs; Initialisiere, ReInitialisiere,
		/// SetzeDatenquelle(Filterkriterien), ZeigeAnMitFilter, HatBenutzerGenügendRechte and the
		/// report events all dereference it.
		/// </summary>
		protected BerichtDecorator mDecorator;
		/// <summary>
		/// Each detail text box names a BerichtsDaten property in its DataField string, so renaming
		/// such a property must be mirrored there; the Text values set in InitializeComponent are
		/// designer samples that the bound values replace.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		/// <summary>
		/// Carries two header rows, gray group titles at Top 0 and gainsboro column captions at Top
		/// 0.2; RepeatStyle.OnPage reprints both rows on every page.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		/// <summary>
		/// Zero height and invisible, so it only pairs with the group header and prints nothing.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnsatzAkonto;
		/// <summary>
		/// Shows whole hours only, since StundenTotal is truncated to full hours.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetAkonto;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechnetAkonto;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundenTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundenAkontoAnsatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPauschalAnteil;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProzentAnteil;
		/// <summary>
		/// Top-row title over the contract sum column; it shares Left 3.385827 and width 0.9933074
		/// with the caption and value below it, so moving a column means moving all three.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVertragssumme;
		/// <summary>
		/// Spans the last three columns: 0.9854 + 0.9791 + 0.9748 ≈ 2.9394, the width set for it,
		/// starting at the AnsatzAnteil column's Left of 6.907481.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAusgeführteLeistungen;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
		private GrapeCity.ActiveReports.SectionReportModel.Label label20;
		/// <summary>
		/// Spans the Total and Ansatz Akonto columns: 0.5854 + 1.0224 ≈ 1.6079, starting at Left
		/// 5.299607.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStunden;
		private GrapeCity.ActiveReports.SectionReportModel.Label label11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVertragssumme;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVertragssummePauschalen;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnsatzAnteil;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAnsatzAnteil;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftPauschalAnteil;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProzentAnteil;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftVerrechnet;

		#region Designer generierter Code

		/// <summary>
		/// Zero height, so the top of each page carries only the repeated column header.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		/// <summary>
		/// Prints "Seite x von y" from the page number and page count, beside the footer label
		/// whose text is replaced at report start.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;

		/// <summary>
		/// Printed once at the start; holds the logo, the title and the currency line.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		/// <summary>
		/// Starts with no image; BerichtEreignis_ReportStart loads the system report logo into it,
		/// aligned top right.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
		/// <summary>
		/// "CHF" is only a design sample; BerichtEreignis_ReportStart overwrites it with the base
		/// currency code.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
		/// <summary>
		/// Zero height, so nothing is printed after the last row.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1010_Projektübersicht_Melvatia_AG));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.mTextBoxAnsatzAkonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxStundenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxVerrechnetAkonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxPauschalAnteil = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProzentAnteil = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxVertragssumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAnsatzAnteil = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mLabelSpaltenüberschriftPauschalAnteil = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftAnsatzAnteil = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftProzentAnteil = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftAusgeführteLeistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftStundenAkontoAnsatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftStundenTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftVerrechnetAkonto = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftVertragssummePauschalen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftVertragssumme = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftStunden = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnsatzAkonto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetAkonto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalAnteil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProzentAnteil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVertragssumme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnsatzAnteil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftPauschalAnteil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnsatzAnteil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProzentAnteil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAusgeführteLeistungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundenAkontoAnsatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundenTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechnetAkonto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVertragssummePauschalen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVertragssumme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStunden)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechnet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxAnsatzAkonto,
            this.mTextBoxStundenTotal,
            this.mTextBoxVerrechnetAkonto,
            this.mTextBoxProjekt,
            this.mTextBoxPauschalAnteil,
            this.mTextBoxProzentAnteil,
            this.mTextBoxProjektNr,
            this.mTextBoxVertragssumme,
            this.mTextBoxAnsatzAnteil});
			this.Detail.Height = 0.36875F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// mTextBoxAnsatzAkonto
			// 
			this.mTextBoxAnsatzAkonto.CanShrink = true;
			this.mTextBoxAnsatzAkonto.DataField = "StundenAnsatzAkonto";
			this.mTextBoxAnsatzAkonto.Height = 0.2F;
			this.mTextBoxAnsatzAkonto.Left = 5.88504F;
			this.mTextBoxAnsatzAkonto.Name = "mTextBoxAnsatzAkonto";
			this.mTextBoxAnsatzAkonto.OutputFormat = resources.GetString("mTextBoxAnsatzAkonto.OutputFormat");
			this.mTextBoxAnsatzAkonto.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxAnsatzAkonto.Text = "90.5";
			this.mTextBoxAnsatzAkonto.Top = 0F;
			this.mTextBoxAnsatzAkonto.Width = 1.022445F;
			// 
			// mTextBoxStundenTotal
			// 
			this.mTextBoxStundenTotal.CanShrink = true;
			this.mTextBoxStundenTotal.DataField = "StundenTotal";
			this.mTextBoxStundenTotal.Height = 0.2F;
			this.mTextBoxStundenTotal.Left = 5.299607F;
			this.mTextBoxStundenTotal.Name = "mTextBoxStundenTotal";
			this.mTextBoxStundenTotal.OutputFormat = resources.GetString("mTextBoxStundenTotal.OutputFormat");
			this.mTextBoxStundenTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxStundenTotal.Text = "1\'410";
			this.mTextBoxStundenTotal.Top = 0F;
			this.mTextBoxStundenTotal.Width = 0.5854335F;
			// 
			// mTextBoxVerrechnetAkonto
			// 
			this.mTextBoxVerrechnetAkonto.CanShrink = true;
			this.mTextBoxVerrechnetAkonto.DataField = "VerrechnetAkonto";
			this.mTextBoxVerrechnetAkonto.Height = 0.2F;
			this.mTextBoxVerrechnetAkonto.Left = 4.379134F;
			this.mTextBoxVerrechnetAkonto.Name = "mTextBoxVerrechnetAkonto";
			this.mTextBoxVerrechnetAkonto.OutputFormat = resources.GetString("mTextBoxVerrechnetAkonto.OutputFormat");
			this.mTextBoxVerrechnetAkonto.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxVerrechnetAkonto.Text = "999\'999";
			this.mTextBoxVerrechnetAkonto.Top = 0F;
			this.mTextBoxVerrechnetAkonto.Width = 0.9204724F;
			// 
			// mTextBoxProjekt
			// 
			this.mTextBoxProjekt.CanShrink = true;
			this.mTextBoxProjekt.DataField = "ProjektName";
			this.mTextBoxProjekt.Height = 0.2F;
			this.mTextBoxProjekt.Left = 0.6570867F;
			this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			this.mTextBoxProjekt.Style = "font-family: Arial; font-size: 8pt; font-style: normal; text-align: left; ddo-cha" +
				"r-set: 1";
			this.mTextBoxProjekt.Text = "Projekt xy";
			this.mTextBoxProjekt.Top = 0F;
			this.mTextBoxProjekt.Width = 2.72874F;
			// 
			// mTextBoxPauschalAnteil
			// 
			this.mTextBoxPauschalAnteil.CanShrink = true;
			this.mTextBoxPauschalAnteil.DataField = "PauschalAnteil";
			this.mTextBoxPauschalAnteil.Height = 0.2F;
			this.mTextBoxPauschalAnteil.Left = 7.892914F;
			this.mTextBoxPauschalAnteil.Name = "mTextBoxPauschalAnteil";
			this.mTextBoxPauschalAnteil.OutputFormat = resources.GetString("mTextBoxPauschalAnteil.OutputFormat");
			this.mTextBoxPauschalAnteil.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 0";
			this.mTextBoxPauschalAnteil.Text = "999\'999";
			this.mTextBoxPauschalAnteil.Top = 0F;
			this.mTextBoxPauschalAnteil.Width = 0.9791346F;
			// 
			// mTextBoxProzentAnteil
			// 
			this.mTextBoxProzentAnteil.CanShrink = true;
			this.mTextBoxProzentAnteil.DataField = "ProzentAnteil";
			this.mTextBoxProzentAnteil.Height = 0.2F;
			this.mTextBoxProzentAnteil.Left = 8.872047F;
			this.mTextBoxProzentAnteil.Name = "mTextBoxProzentAnteil";
			this.mTextBoxProzentAnteil.OutputFormat = resources.GetString("mTextBoxProzentAnteil.OutputFormat");
			this.mTextBoxProzentAnteil.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 0";
			this.mTextBoxProzentAnteil.Text = "35%";
			this.mTextBoxProzentAnteil.Top = 0F;
			this.mTextBoxProzentAnteil.Width = 0.9748077F;
			// 
			// mTextBoxProjektNr
			// 
			this.mTextBoxProjektNr.CanShrink = true;
			this.mTextBoxProjektNr.DataField = "ProjektNr";
			this.mTextBoxProjektNr.Height = 0.2F;
			this.mTextBoxProjektNr.Left = 0F;
			this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
			this.mTextBoxProjektNr.Style = "font-family: Arial; font-size: 8pt; font-style: normal; text-align: left; ddo-cha" +
				"r-set: 1";
			this.mTextBoxProjektNr.Text = "311001";
			this.mTextBoxProjektNr.Top = 0F;
			this.mTextBoxProjektNr.Width = 0.6570867F;
			// 
			// mTextBoxVertragssumme
			// 
			this.mTextBoxVertragssumme.CanShrink = true;
			this.mTextBoxVertragssumme.DataField = "Vertragssumme";
			this.mTextBoxVertragssumme.Height = 0.2F;
			this.mTextBoxVertragssumme.Left = 3.385827F;
			this.mTextBoxVertragssumme.Name = "mTextBoxVertragssumme";
			this.mTextBoxVertragssumme.OutputFormat = resources.GetString("mTextBoxVertragssumme.OutputFormat");
			this.mTextBoxVertragssumme.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxVertragssumme.Text = "400\'000";
			this.mTextBoxVertragssumme.Top = 0F;
			this.mTextBoxVertragssumme.Width = 0.9933074F;
			// 
			// mTextBoxAnsatzAnteil
			// 
			this.mTextBoxAnsatzAnteil.CanShrink = true;
			this.mTextBoxAnsatzAnteil.DataField = "AnsatzAnteil";
			this.mTextBoxAnsatzAnteil.Height = 0.2F;
			this.mTextBoxAnsatzAnteil.Left = 6.907481F;
			this.mTextBoxAnsatzAnteil.Name = "mTextBoxAnsatzAnteil";
			this.mTextBoxAnsatzAnteil.OutputFormat = resources.GetString("mTextBoxAnsatzAnteil.OutputFormat");
			this.mTextBoxAnsatzAnteil.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mTextBoxAnsatzAnteil.Text = "999\'999.99";
			this.mTextBoxAnsatzAnteil.Top = 0F;
			this.mTextBoxAnsatzAnteil.Width = 0.9854326F;
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftPauschalAnteil,
            this.mLabelSpaltenüberschriftAnsatzAnteil,
            this.mLabelSpaltenüberschriftProzentAnteil,
            this.mLabelSpaltenüberschriftAusgeführteLeistungen,
            this.mLabelSpaltenüberschriftStundenAkontoAnsatz,
            this.mLabelSpaltenüberschriftStundenTotal,
            this.mLabelSpaltenüberschriftVerrechnetAkonto,
            this.mLabelSpaltenüberschriftVertragssummePauschalen,
            this.label1,
            this.mLabelSpaltenüberschriftVertragssumme,
            this.label20,
            this.label11,
            this.mLabelSpaltenüberschriftStunden,
            this.mLabelSpaltenüberschriftVerrechnet});
			this.GruppenKopfSpaltenüberschriften.Height = 0.4688976F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
			// 
			// mLabelSpaltenüberschriftPauschalAnteil
			// 
			this.mLabelSpaltenüberschriftPauschalAnteil.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftPauschalAnteil.Height = 0.2F;
			this.mLabelSpaltenüberschriftPauschalAnteil.HyperLink = null;
			this.mLabelSpaltenüberschriftPauschalAnteil.Left = 7.892914F;
			this.mLabelSpaltenüberschriftPauschalAnteil.Name = "mLabelSpaltenüberschriftPauschalAnteil";
			this.mLabelSpaltenüberschriftPauschalAnteil.Style = "background-color: Gainsboro; font-family: Arial; font-size: 8pt; text-align: righ" +
				"t; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftPauschalAnteil.Text = "Pauschal-Anteil";
			this.mLabelSpaltenüberschriftPauschalAnteil.Top = 0.2F;
			this.mLabelSpaltenüberschriftPauschalAnteil.Width = 0.9791346F;
			// 
			// mLabelSpaltenüberschriftAnsatzAnteil
			// 
			this.mLabelSpaltenüberschriftAnsatzAnteil.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftAnsatzAnteil.Height = 0.2F;
			this.mLabelSpaltenüberschriftAnsatzAnteil.HyperLink = null;
			this.mLabelSpaltenüberschriftAnsatzAnteil.Left = 6.907481F;
			this.mLabelSpaltenüberschriftAnsatzAnteil.Name = "mLabelSpaltenüberschriftAnsatzAnteil";
			this.mLabelSpaltenüberschriftAnsatzAnteil.Style = "background-color: Gainsboro; font-family: Arial; font-size: 8pt; text-align: righ" +
				"t; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftAnsatzAnteil.Text = "Ansatz Anteil";
			this.mLabelSpaltenüberschriftAnsatzAnteil.Top = 0.2F;
			this.mLabelSpaltenüberschriftAnsatzAnteil.Width = 0.9854331F;
			// 
			// mLabelSpaltenüberschriftProzentAnteil
			// 
			this.mLabelSpaltenüberschriftProzentAnteil.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftProzentAnteil.Height = 0.2F;
			this.mLabelSpaltenüberschriftProzentAnteil.HyperLink = null;
			this.mLabelSpaltenüberschriftProzentAnteil.Left = 8.872047F;
			this.mLabelSpaltenüberschriftProzentAnteil.Name = "mLabelSpaltenüberschriftProzentAnteil";
			this.mLabelSpaltenüberschriftProzentAnteil.Style = "background-color: Gainsboro; font-family: Arial; font-size: 8pt; text-align: righ" +
				"t; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftProzentAnteil.Text = "Prozent-Anteil";
			this.mLabelSpaltenüberschriftProzentAnteil.Top = 0.2F;
			this.mLabelSpaltenüberschriftProzentAnteil.Width = 0.9748039F;
			// 
			// mLabelSpaltenüberschriftAusgeführteLeistungen
			// 
			this.mLabelSpaltenüberschriftAusgeführteLeistungen.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftAusgeführteLeistungen.Height = 0.2F;
			this.mLabelSpaltenüberschriftAusgeführteLeistungen.HyperLink = null;
			this.mLabelSpaltenüberschriftAusgeführteLeistungen.Left = 6.907481F;
			this.mLabelSpaltenüberschriftAusgeführteLeistungen.Name = "mLabelSpaltenüberschriftAusgeführteLeistungen";
			this.mLabelSpaltenüberschriftAusgeführteLeistungen.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 8pt; text-a" +
				"lign: center; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftAusgeführteLeistungen.Text = "bis jetzt ausgeführte Leistungen";
			this.mLabelSpaltenüberschriftAusgeführteLeistungen.Top = 0F;
			this.mLabelSpaltenüberschriftAusgeführteLeistungen.Width = 2.939371F;
			// 
			// mLabelSpaltenüberschriftStundenAkontoAnsatz
			// 
			this.mLabelSpaltenüberschriftStundenAkontoAnsatz.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftStundenAkontoAnsatz.Height = 0.2F;
			this.mLabelSpaltenüberschriftStundenAkontoAnsatz.HyperLink = null;
			this.mLabelSpaltenüberschriftStundenAkontoAnsatz.Left = 5.88504F;
			this.mLabelSpaltenüberschriftStundenAkontoAnsatz.Name = "mLabelSpaltenüberschriftStundenAkontoAnsatz";
			this.mLabelSpaltenüberschriftStundenAkontoAnsatz.Style = "background-color: Gainsboro; font-family: Arial; font-size: 8pt; text-align: righ" +
				"t; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftStundenAkontoAnsatz.Text = "Ansatz Akonto";
			this.mLabelSpaltenüberschriftStundenAkontoAnsatz.Top = 0.2F;
			this.mLabelSpaltenüberschriftStundenAkontoAnsatz.Width = 1.022441F;
			// 
			// mLabelSpaltenüberschriftStundenTotal
			// 
			this.mLabelSpaltenüberschriftStundenTotal.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftStundenTotal.Height = 0.2F;
			this.mLabelSpaltenüberschriftStundenTotal.HyperLink = null;
			this.mLabelSpaltenüberschriftStundenTotal.Left = 5.299607F;
			this.mLabelSpaltenüberschriftStundenTotal.Name = "mLabelSpaltenüberschriftStundenTotal";
			this.mLabelSpaltenüberschriftStundenTotal.Style = "background-color: Gainsboro; font-family: Arial; font-size: 8pt; text-align: righ" +
				"t; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftStundenTotal.Text = "Total";
			this.mLabelSpaltenüberschriftStundenTotal.Top = 0.2F;
			this.mLabelSpaltenüberschriftStundenTotal.Width = 0.5854325F;
			// 
			// mLabelSpaltenüberschriftVerrechnetAkonto
			// 
			this.mLabelSpaltenüberschriftVerrechnetAkonto.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftVerrechnetAkonto.Height = 0.2F;
			this.mLabelSpaltenüberschriftVerrechnetAkonto.HyperLink = null;
			this.mLabelSpaltenüberschriftVerrechnetAkonto.Left = 4.379134F;
			this.mLabelSpaltenüberschriftVerrechnetAkonto.Name = "mLabelSpaltenüberschriftVerrechnetAkonto";
			this.mLabelSpaltenüberschriftVerrechnetAkonto.Style = "background-color: Gainsboro; font-family: Arial; font-size: 8pt; text-align: righ" +
				"t; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftVerrechnetAkonto.Text = "(Akonto)";
			this.mLabelSpaltenüberschriftVerrechnetAkonto.Top = 0.2F;
			this.mLabelSpaltenüberschriftVerrechnetAkonto.Width = 0.9204714F;
			// 
			// mLabelSpaltenüberschriftVertragssummePauschalen
			// 
			this.mLabelSpaltenüberschriftVertragssummePauschalen.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftVertragssummePauschalen.Height = 0.2F;
			this.mLabelSpaltenüberschriftVertragssummePauschalen.HyperLink = null;
			this.mLabelSpaltenüberschriftVertragssummePauschalen.Left = 3.385827F;
			this.mLabelSpaltenüberschriftVertragssummePauschalen.Name = "mLabelSpaltenüberschriftVertragssummePauschalen";
			this.mLabelSpaltenüberschriftVertragssummePauschalen.Style = "background-color: Gainsboro; font-family: Arial; font-size: 8pt; text-align: righ" +
				"t; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftVertragssummePauschalen.Text = "(Pauschalen)";
			this.mLabelSpaltenüberschriftVertragssummePauschalen.Top = 0.2F;
			this.mLabelSpaltenüberschriftVertragssummePauschalen.Width = 0.9933074F;
			// 
			// label1
			// 
			this.label1.ClassName = "Spaltenüberschrift";
			this.label1.Height = 0.2F;
			this.label1.HyperLink = null;
			this.label1.Left = 0.6570867F;
			this.label1.Name = "label1";
			this.label1.Style = "background-color: Gainsboro; font-family: Arial; font-size: 8pt; font-style: norm" +
				"al; text-align: left; ddo-char-set: 1";
			this.label1.Text = "Projekt";
			this.label1.Top = 0.2F;
			this.label1.Width = 2.72874F;
			// 
			// mLabelSpaltenüberschriftVertragssumme
			// 
			this.mLabelSpaltenüberschriftVertragssumme.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftVertragssumme.Height = 0.2F;
			this.mLabelSpaltenüberschriftVertragssumme.HyperLink = null;
			this.mLabelSpaltenüberschriftVertragssumme.Left = 3.385827F;
			this.mLabelSpaltenüberschriftVertragssumme.Name = "mLabelSpaltenüberschriftVertragssumme";
			this.mLabelSpaltenüberschriftVertragssumme.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 8pt; text-a" +
				"lign: right; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftVertragssumme.Text = "Vertragssumme";
			this.mLabelSpaltenüberschriftVertragssumme.Top = 0F;
			this.mLabelSpaltenüberschriftVertragssumme.Width = 0.9933074F;
			// 
			// label20
			// 
			this.label20.ClassName = "Spaltenüberschrift";
			this.label20.Height = 0.2F;
			this.label20.HyperLink = null;
			this.label20.Left = 0F;
			this.label20.Name = "label20";
			this.label20.Style = "background-color: Gainsboro; font-family: Arial; font-size: 8pt; font-style: norm" +
				"al; text-align: left; ddo-char-set: 1";
			this.label20.Text = "Projekt-Nr.";
			this.label20.Top = 0.2F;
			this.label20.Width = 0.6570867F;
			// 
			// label11
			// 
			this.label11.ClassName = "Spaltenüberschrift";
			this.label11.Height = 0.2F;
			this.label11.HyperLink = null;
			this.label11.Left = 0F;
			this.label11.Name = "label11";
			this.label11.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 8pt; text-a" +
				"lign: left; ddo-char-set: 1";
			this.label11.Text = "Projektdaten";
			this.label11.Top = 0F;
			this.label11.Width = 3.385827F;
			// 
			// mLabelSpaltenüberschriftStunden
			// 
			this.mLabelSpaltenüberschriftStunden.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftStunden.Height = 0.2F;
			this.mLabelSpaltenüberschriftStunden.HyperLink = null;
			this.mLabelSpaltenüberschriftStunden.Left = 5.299607F;
			this.mLabelSpaltenüberschriftStunden.Name = "mLabelSpaltenüberschriftStunden";
			this.mLabelSpaltenüberschriftStunden.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 8pt; text-a" +
				"lign: center; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftStunden.Text = "Stunden";
			this.mLabelSpaltenüberschriftStunden.Top = 0F;
			this.mLabelSpaltenüberschriftStunden.Width = 1.607874F;
			// 
			// mLabelSpaltenüberschriftVerrechnet
			// 
			this.mLabelSpaltenüberschriftVerrechnet.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftVerrechnet.Height = 0.2F;
			this.mLabelSpaltenüberschriftVerrechnet.HyperLink = null;
			this.mLabelSpaltenüberschriftVerrechnet.Left = 4.379134F;
			this.mLabelSpaltenüberschriftVerrechnet.Name = "mLabelSpaltenüberschriftVerrechnet";
			this.mLabelSpaltenüberschriftVerrechnet.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 8pt; font-w" +
				"eight: bold; text-align: right; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftVerrechnet.Text = "verrechnet";
			this.mLabelSpaltenüberschriftVerrechnet.Top = 0F;
			this.mLabelSpaltenüberschriftVerrechnet.Width = 0.9204724F;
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
			this.mReportInfoFuss.Left = 6.615748F;
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; ddo-char-set: 1";
			this.mReportInfoFuss.Top = 0.06259843F;
			this.mReportInfoFuss.Width = 3.231103F;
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
			this.mLabelFuss.Width = 6.615748F;
			// 
			// mLineSeitenFuss
			// 
			this.mLineSeitenFuss.Height = 7.450581E-09F;
			this.mLineSeitenFuss.Left = 0F;
			this.mLineSeitenFuss.LineWeight = 1F;
			this.mLineSeitenFuss.Name = "mLineSeitenFuss";
			this.mLineSeitenFuss.Top = 0.06259842F;
			this.mLineSeitenFuss.Width = 14.56693F;
			this.mLineSeitenFuss.X1 = 0F;
			this.mLineSeitenFuss.X2 = 14.56693F;
			this.mLineSeitenFuss.Y1 = 0.06259843F;
			this.mLineSeitenFuss.Y2 = 0.06259842F;
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelWährung,
            this.mTextBoxWährung,
            this.mLineBerichtKopf});
			this.BerichtKopf.Height = 1.09964F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// mKundenlogo
			// 
			this.mKundenlogo.Height = 1.220472F;
			this.mKundenlogo.HyperLink = null;
			this.mKundenlogo.ImageBytes = null;
			this.mKundenlogo.Left = 0F;
			this.mKundenlogo.Name = "mKundenlogo";
			this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
			this.mKundenlogo.Top = 0F;
			this.mKundenlogo.Width = 9.84685F;
			// 
			// mLabelReportTitel
			// 
			this.mLabelReportTitel.ClassName = "Titel";
			this.mLabelReportTitel.Height = 0.6866142F;
			this.mLabelReportTitel.HyperLink = null;
			this.mLabelReportTitel.Left = 0F;
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			this.mLabelReportTitel.Style = "font-family: Arial";
			this.mLabelReportTitel.Text = "Projektübersicht Melvatia AG";
			this.mLabelReportTitel.Top = 0F;
			this.mLabelReportTitel.Width = 9.84685F;
			// 
			// mLabelWährung
			// 
			this.mLabelWährung.ClassName = "FilterkriteriumBezeichner";
			this.mLabelWährung.Height = 0.2F;
			this.mLabelWährung.HyperLink = null;
			this.mLabelWährung.Left = 0F;
			this.mLabelWährung.Name = "mLabelWährung";
			this.mLabelWährung.Style = "font-family: Arial; font-size: 8pt; ddo-char-set: 1";
			this.mLabelWährung.Text = "Währung:";
			this.mLabelWährung.Top = 0.8456693F;
			this.mLabelWährung.Width = 0.6570867F;
			// 
			// mTextBoxWährung
			// 
			this.mTextBoxWährung.ClassName = "FilterkriteriumWert";
			this.mTextBoxWährung.Height = 0.2F;
			this.mTextBoxWährung.Left = 0.6570867F;
			this.mTextBoxWährung.Name = "mTextBoxWährung";
			this.mTextBoxWährung.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; ddo-char-set: 1";
			this.mTextBoxWährung.Text = "CHF";
			this.mTextBoxWährung.Top = 0.8456693F;
			this.mTextBoxWährung.Width = 2.72874F;
			// 
			// mLineBerichtKopf
			// 
			this.mLineBerichtKopf.Height = 0F;
			this.mLineBerichtKopf.Left = 0F;
			this.mLineBerichtKopf.LineWeight = 1F;
			this.mLineBerichtKopf.Name = "mLineBerichtKopf";
			this.mLineBerichtKopf.Top = 1.045669F;
			this.mLineBerichtKopf.Visible = false;
			this.mLineBerichtKopf.Width = 9.84685F;
			this.mLineBerichtKopf.X1 = 0F;
			this.mLineBerichtKopf.X2 = 9.84685F;
			this.mLineBerichtKopf.Y1 = 1.045669F;
			this.mLineBerichtKopf.Y2 = 1.045669F;
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.CanShrink = true;
			this.BerichtFuss.Height = 0F;
			this.BerichtFuss.Name = "BerichtFuss";
			// 
			// B1010_Projektübersicht_Melvatia_AG
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 11.69291F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
						"olor: Black; ddo-char-set: 186; font-size: 10pt", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-weight: bold; vertical-align: middle; ddo-char-set: 186; font-size: 10pt", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
						"olor: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\";" +
						" color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
						"-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnsatzAkonto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetAkonto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalAnteil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProzentAnteil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVertragssumme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnsatzAnteil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftPauschalAnteil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnsatzAnteil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProzentAnteil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAusgeführteLeistungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundenAkontoAnsatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundenTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechnetAkonto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVertragssummePauschalen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVertragssumme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStunden)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechnet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		/// <summary>
		/// Builds the layout, then stores itself in mReport; the decorator still has to be created
		/// with ErzeugeDecorator before use.
		/// </summary>
		public B1010_Projektübersicht_Melvatia_AG()
		{
		
			InitializeComponent();
			mReport = this;
		}

		public Bitmap SymbolKlein
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_16;
			}
		}

		public Bitmap SymbolGross
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_statistik_32;
			}
		}

		public bool ExcelExportIstMöglich
		{
			get 
			{
				// Excel export is switched off, and ExportiereInExcel throws if called anyway.
				return false;
			}
		}

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Returns null until ErzeugeDecorator has run.
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		/// <summary>
		/// Replaces any earlier decorator, so state kept on a previous one is no longer used by
		/// this report.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// ErzeugeDecorator must run before Initialisiere, since every later step goes through
			// the decorator.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Assumes ErzeugeDecorator has run, which Initialisiere checks.
		/// </summary>
		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Returns true for any criteria, empty ones included.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Returns true for any user; read access to statistics is checked separately in
		/// HatBenutzerGenügendRechte.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// The getter casts with as, so after SetzeDatenquelle&lt;T&gt;(T) with a single object
		/// that is not a list it returns null.
		/// </summary>
		public IList DatenQuelle
		{
			get
			{
				return DataSource as IList;
			}
			set
			{
				DataSource = value;
			}
		}

		public void SetzeDatenquelle<T>(T pElement)
		{
			DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			DataSource = pElemente;
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// The criteria are stored on the decorator, but the project list below does not filter
			// by them.
			mDecorator.Filterkriterien = pFilterkriterien;
			// Rows are rebuilt from the context on every call; nothing is reused from an earlier
			// run.
			List<BerichtsDaten> lListe = ErzeugeBerichtsdaten();
			SetzeDatenquelle<BerichtsDaten>(lListe);
		}

		/// <summary>
		/// OrderBy is stable, so rows whose number is not numeric (null key) keep the order
		/// BcProjekt.Liefere gave them, and "007" and "7" both sort as 7.
		/// </summary>
		private List<BerichtsDaten> ErzeugeBerichtsdaten()
		{
			// Projects in states 4 and 3 are left out; all other states are listed.
			List<TProject> lListeProjekte = BcProjekt.Liefere(mDecorator.Kontext).Where(lProjekt => lProjekt.TinState != 4 && !(lProjekt.TinState == 3)).ToList();

			// Each row loads its project's time entries, lump sums and down payments at
			// construction, so the cost grows with the number of projects.
			return lListeProjekte.Select(lProjekt => new BerichtsDaten(mDecorator.Kontext, lProjekt))
				.OrderBy(lDatensatz => lDatensatz.ProjektNrAlsZahl).ToList();
		}

		/// <summary>
		/// Diese Routine prüft, ob der Bericht für den Objekttyp aufrufbar ist.
		/// </summary>
		/// <param name="pObjektTyp"></param>
		/// <returns></returns>
		public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Returns false for every type, so the report is not offered for a single object;
			// subclasses can override this.
			return false;
		}

		public bool IstVorschauVerfügbar
		{
			get { return true; }
		}

		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		public bool IstHauptbericht
		{
			get { return true; }
		}

		public Type DatenquelleTyp
		{
			get { return typeof(BerichtsDaten); }
		}

		/// <summary>
		/// The rows are BerichtsDaten, and TProject is named as the type each row is built from.
		/// </summary>
		public Type DatenquelleTypBasis
		{
			get { return typeof(TProject); }
		}

		/// <summary>
		/// Starts the preview with an empty Filterkriterien set.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// The given criteria replace any earlier ones before the dialog builds its controls
			// from them.
			mDecorator.Filterkriterien = pFilterkriterien;
			// The dialog is disposed when the using block ends, after Drucke has sent its output.
			using (FilterDialogBasis lFilterdialog = new FilterDialogBasis())
			{
				lFilterdialog.Bericht = this;
				lFilterdialog.Vorschaufenster = pVorschaufenster;
				IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterdialog.FilterControls, mDecorator.Filterkriterien);
				lFilterdialog.FilterControlsLogik = lFilterControlsLogik;
				// Hidden criteria are added before loading so the dialog works with the full set.
				lFilterControlsLogik.FügeVersteckteFilterkriterienHinzu(mDecorator.Filterkriterien);
				lFilterdialog.LadeDaten();
				// Output goes to the preview window the caller passed in.
				lFilterdialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
			}
		}

		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		public virtual bool HatBenutzerGenügendRechte
		{
			get
			{
				// Only users with read access to statistics may open this report.
				return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffStatistik.Lesen;
			}
		}


		/// <summary>
		/// Creates a new BerichtTyp of kind Projekt on each read.
		/// </summary>
		public BerichtTyp Typ
		{
			get
			{
				return new BerichtTyp(BerichtTyp.Konstanten.Projekt);
			}
		}

		public bool IstIndividuell
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Controls are addressed by section name and control name, both taken from their Name
		/// properties, so renaming a control in the designer keeps these lookups in step.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// Resets the current record so the fetch handling starts from the first row on each
			// run.
			mDecorator.AktuellerDatensatz = null;
			mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
			// The footer text is built from the context on each run and replaces the sample
			// "Firma, User, Datum".
			mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
			// The currency shown is the base currency, the same one all amounts are converted
			// into.
			mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name,
				mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
		}

		/// <summary>
		/// These section format hooks do nothing in this report; the data work happens in
		/// BerichtEreignis_ReportStart and BerichtEreignis_FetchData.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		public void BerichtEreignis_DetailFormat()
		{
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// Row progression is handled by the decorator; pEOF tells it whether the data source
			// is exhausted.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// Nothing is done when the data source has no rows.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Explicit IBericht implementations that forward to SectionReport.Run; the overload with
		/// syncDocument passes its flag on.
		/// </summary>
		void Common.Interfaces.IBericht.Run()
		{
			base.Run();
		}

		void Common.Interfaces.IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}

		#region BerichtsDaten

		/// <summary>
		/// One row of the report per project; the field names here are the DataField names bound by
		/// the detail text boxes.
		/// </summary>
		public class BerichtsDaten : IZusätzlicheAttribute
		{
			/// <summary>
			/// Kept for the attribute lookups and for the values that are read on demand.
			/// </summary>
			private TProject mProjekt;
			private decimal mVertragssumme;
			private decimal mVerrechnetAkonto;
			private long mStundenTotal;


			/// <summary>
			/// The three sums are computed once here, so later changes to the project show only
			/// after the rows are rebuilt.
			/// </summary>
			public BerichtsDaten(IKontext pKontext, TProject pProjekt)
			{
				mProjekt = pProjekt;
				// Sums the durations of every time entry under every activity of every structure
				// entry of the project, in seconds; a project without entries gives 0.
				long lSekunden = pProjekt.Strukturen.SelectMany(lStruktureintrag => lStruktureintrag._Tätigkeiten(), (lStruktureintrag, lTätigkeit) => new {lStruktureintrag = lStruktureintrag, lTätigkeit = lTätigkeit})
					.SelectMany(lStrukturUndTätigkeit => lStrukturUndTätigkeit.lTätigkeit.Zeiteinträge, 
					(lStrukturUndTätigkeit, lZeiteintrag) => lZeiteintrag).Sum(x => x.LDuration);
				// Integer division truncates to whole hours, so 7,199 seconds count as 1 hour and
				// anything under 3,600 seconds as 0, which makes the rate columns null.
				mStundenTotal = lSekunden / 3600;
				// Contract sum is the net revenue of all lump sums converted to the base currency;
				// the base currency shown in the report header must match this one.
				mVertragssumme = BcLeistungen.BildeSummeNettoErtrag(pKontext, new List<ILeistung>(pProjekt.Pauschalen), pKontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Unverrechnet);
				// A down payment counts as invoiced when either of its two invoice references is
				// set; open ones are left out.
				List<ILeistung> lListeVerrechneteAkontos = pProjekt.Akontoeinträge.Where(lAkontoeintrag => lAkontoeintrag.TInvoice != null || lAkontoeintrag.TInvoice2 != null).ToList<ILeistung>();
				// Both sums use the same status argument and the base currency; they differ only
				// in which entries go in.
				mVerrechnetAkonto = BcLeistungen.BildeSummeNettoErtrag(pKontext, lListeVerrechneteAkontos, pKontext.SystemEinstellungen.Stammwährung, Verrechnungsstatus.Konstanten.Unverrechnet);
			}

			/// <summary>
			/// Exposes the row object itself as a property.
			/// </summary>
			public BerichtsDaten Instanz
			{
				get {return this;}
			}

			public TProject Projekt
			{
				get { return mProjekt; }
			}

			public string ProjektNr
			{
				get { return mProjekt.StrProjectNo; }
			}

			/// <summary>
			/// Null when the project number is not a whole number; those rows sort before all
			/// numeric numbers in the report.
			/// </summary>
			public int? ProjektNrAlsZahl
			{
				get
				{
					int i;
					// TryParse accepts a sign and leading zeros, so "007" gives 7 and "-5" gives
					// -5, while "31.1001" or numbers above 2,147,483,647 give null.
					if (int.TryParse(ProjektNr, out i))
					{
						return i;
					}
					return null;
				}
			}

			public string ProjektName
			{
				get { return mProjekt.Name; }
			}

			public string KundenNr
			{
				get { return mProjekt.Kunde.KundenNr; }
			}
			
			public string KundenName
			{
				get { return mProjekt.Kunde.KundenName; }
			}

			/// <summary>
			/// The time of day is dropped, so a project created at 14:30 shows midnight of that
			/// day.
			/// </summary>
			public DateTime Erstellung
			{
				get { return mProjekt.DtCreation.Date; }
			}

			public string Projektleiter
			{
				// Built on each read, with the project leaders' names joined by ", ".
				get { return BcProjekt.LiefereProjektleiterListeFormatiert(mProjekt, ", "); }
			}

			public decimal Vertragssumme
			{
				get {return mVertragssumme;}
			}

			public decimal VerrechnetAkonto
			{
				get { return mVerrechnetAkonto; }
			}

			public long StundenTotal
			{
				get { return mStundenTotal; }
			}

			/// <summary>
			/// Unlike AnsatzAnteil, the quotient is not rounded here.
			/// </summary>
			public decimal? StundenAnsatzAkonto
			{
				get
				{
					if (StundenTotal == 0) return null;
					// Example: 90,500 invoiced over 1,000 hours gives 90.5 per hour. Zero hours
					// returns null instead of dividing by zero.
					return VerrechnetAkonto / StundenTotal;
				}
			}

			/// <summary>
			/// Worked out on every read, not stored.
			/// </summary>
			public decimal? ProzentAnteil
			{
				get
				{
					// Reads free project field 1 of type text code as the percentage; its content
					// is entered by users, so the format is not guaranteed.
					Guid lAttributID = TProject.LiefereAttributIDFreiesFeldV433(1,
					AttributDatentyp.Datentyp.TextCode);
					// Wert is cast with as, so a value that is not a string gives null here.
					string lProzentString  = (Projekt.LiefereAttributWert(lAttributID)).Wert as string;
					// A trailing percent sign is cut off, so "35%" and "35" both reach the
					// conversion as "35".
					if (!string.IsNullOrWhiteSpace(lProzentString) && lProzentString.EndsWith("%"))
					{
						lProzentString = lProzentString.Substring(0, lProzentString.Length - 1);
					}
					
					// The value is passed on as written, "35" for 35 %; the result is what the
					// conversion makes of the text.
					return lProzentString.KonvertiereInDezimal();
				}
			}

			/// <summary>
			/// A missing percentage gives no share, and that in turn leaves AnsatzAnteil null.
			/// </summary>
			public decimal? PauschalAnteil
			{
				get
				{
					// This check and the next line both evaluate ProzentAnteil, which reads the
					// attribute each time. Math.Round on a decimal rounds half to even, so 12.25
					// becomes 12.2 and 12.35 becomes 12.4.
					if (ProzentAnteil == null) return null;
					// The share is the percentage divided by 100 times the contract sum, rounded
					// to one decimal. Example: 35 / 100 × 400,000 = 140,000.0.
					return Math.Round(ProzentAnteil.Value / 100 * Vertragssumme, 1);
				}
			}

			public decimal? AnsatzAnteil
			{
				get
				{
					// Null when the percentage is missing or no whole hour was booked, so the
					// column stays empty instead of failing.
					if (PauschalAnteil == null || StundenTotal == 0) return null;
					// Example: 140,000 / 1,410 hours = 99.290..., rounded to 99.3.
					return Math.Round(PauschalAnteil.Value / StundenTotal, 1);
				}
			}

			public AttributWert LiefereAttributWert(Guid pAttributID)
			{
				// Without a project an empty attribute value is returned so attribute lookups from
				// layouts do not fail.
				if (mProjekt == null) return new KeinAttributWert();
				return mProjekt.LiefereAttributWert(pAttributID);
			}

			/// <summary>
			/// Goes through LiefereAttributWert, so a row without a project gives the formatted
			/// text of KeinAttributWert.
			/// </summary>
			public string LiefereAttributWertFormatiert(Guid pAttributID)
			{
				return LiefereAttributWert(pAttributID).WertFormatiert;
			}
		}

		#endregion
	}
}
