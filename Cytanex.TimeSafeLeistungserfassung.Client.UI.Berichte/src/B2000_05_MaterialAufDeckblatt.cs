/*
 * Defines an ActiveReports subreport that prints one detail row per material entry on a cover
 * sheet, with each amount converted into the invoice currency. A caller must first create the
 * decorator through ErzeugeDecorator, then call Initialisiere, then supply data, usually through
 * the filter overload of SetzeDatenquelle, which loads the entries, sorts them, sets their
 * language and binds them. During the run the ActiveReports events reach the BerichtEreignis
 * methods: ReportStart makes the first record current, FetchData lets the decorator move on, and
 * DetailFormat reads that current record to fill the amount and currency boxes. Nearly all run
 * state lives in the shared decorator field.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Declared as a subreport: Typ returns Unterbericht, IstHauptbericht is false and
	/// InitializeComponent sets MasterReport to false.
	/// </summary>
	public class B2000_05_MaterialAufDeckblatt : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
      /// <summary>
      /// Public self-reference set by the constructor, so it is null only while InitializeComponent
      /// runs.
      /// </summary>
      public B2000_05_MaterialAufDeckblatt mReport;
      /// <summary>
      /// Null until ErzeugeDecorator runs; the event methods and the list and filter data setters
      /// dereference it, so calling them earlier throws a NullReferenceException.
      /// </summary>
      private BerichtDecorator mDecorator;
      private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArt;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMenge;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
      private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;

		public B2000_05_MaterialAufDeckblatt()
		{
         InitializeComponent();
         // mReport.Decorator and mDecorator refer to the same decorator object.
         mReport = this;
		}

      public Bitmap SymbolKlein
      {
          get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
      }

      public Bitmap SymbolGross
      {
         get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
      }

      /// <summary>
      /// Reports false, which matches ExportiereInExcel below doing nothing.
      /// </summary>
      public bool ExcelExportIstMöglich
      {
          get { return false; }
      }

      public void ExportiereInExcel()
      {
      }

      public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
      {
         // The first record is made current before the first detail is formatted; with a null or
         // empty source it stays null, and NoData then cancels the run.
         mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
         if ((DatenQuelle == null) || (DatenQuelle.Count <= 0))
         {
            mDecorator.AktuellerDatensatz = null;
         }
         else
         {
            mDecorator.AktuellerDatensatz = DatenQuelle[0];
         }
      }

      public void BerichtEreignis_BerichtKopf_Format()
      {
      }

      public void BerichtEreignis_SeitenKopf_Format()
      {
      }

      public void BerichtEreignis_DetailFormat()
      {
          // Assumes every record of the data source is a TMaterialService, as DatenquelleTyp
          // declares; any other record type throws here.
          TMaterialService lMaterial = (TMaterialService)mDecorator.AktuellerDatensatz;

      decimal lDecBetrag = 0;

      // A missing billed amount is printed as 0 rather than left blank.
      if (lMaterial.DecAmountInvoiced.HasValue)
          lDecBetrag = lMaterial.DecAmountInvoiced.Value;
      else 
          lDecBetrag = 0;

      // The rounding rule is chosen per entry from the entry itself, not once for the whole
      // report.
      Rundungsart lRundung = Rundungsart.Liefere(lMaterial);
         // Converts the billed amount from the entry's currency into the invoice currency,
         // rounding it by the rule returned for this entry; the text box shows this converted
         // figure instead of the raw bound field.
         lDecBetrag = mReport.Decorator.Währungsrechner.Umrechnen(lDecBetrag, lMaterial.TMasterCurrency, lMaterial.TInvoice, lRundung);
      // Writes the converted amount through the decorator, which finds the box by section name and
      // control name.
      mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(lDecBetrag));

      // The currency box is hidden in the layout but still filled, so a layout that shows it
      // displays the invoice currency.
      mReport.Decorator.SetzeControlText(Detail.Name, mTextBoxWährung.Name, mReport.Decorator.Währung.StrCurrency);
      }

      public void BerichtEreignis_SeitenFuss_Format()
      {
      }

      public void BerichtEreignis_BerichtFuss_Format()
      {
      }

      /// <summary>
      /// Passes the end-of-data flag to the decorator; DetailFormat relies on AktuellerDatensatz
      /// pointing at the row being formatted afterwards.
      /// </summary>
      public void BerichtEreignis_FetchData(bool pEOF)
      {
          mDecorator.Behandle_FetchData_Ereignis(pEOF);
      }

      public void BerichtEreignis_NoData()
      {
         // Without data the subreport is cancelled, so an empty section is left out of the cover
         // sheet.
         mDecorator.Report.Cancel();
      }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Creates a new decorator on every call and replaces any earlier one, so Initialisiere and
        /// ReInitialisiere act on the one created last.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // ErzeugeDecorator must be called before Initialisiere.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            // Passes this report to the decorator's own initialisation.
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Accepts every filter without checking; PrüfeBerechtigung likewise returns true for every
        /// request.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
           return true;
        }

        /// <summary>
        /// Because of the as cast, the getter returns null when DataSource holds something other
        /// than an IList, for example a single element set through SetzeDatenquelle&lt;T&gt;(T);
        /// ReportStart then treats it like an empty source.
        /// </summary>
        public IList DatenQuelle
        {
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Binds a single element as it is, without the language step that the list overload
        /// applies.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
          // A null list is passed through without setting the language.
          if (pElemente == null)
          {
             DataSource = pElemente;
             return;
          }

          // The parameter must actually be a List<TMaterialService>; any other list type or
          // element type makes this cast throw an InvalidCastException, so only the filter
          // overload below and callers passing such a list may use it.
          List<TMaterialService> lMaterialeList = (List<TMaterialService>)(object)pElemente;
          // Each entry gets the decorator's language before binding, so that its
          // language-dependent texts come out in the report's language.
          lMaterialeList.ForEach(x => x.SetzeSprache(mDecorator.Sprache));

          DataSource = lMaterialeList;
        }

        /// <summary>
        /// Stores the criteria on the decorator first, because the loader on the next line reads
        /// them back from there.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
          List<TMaterialService> daten = BcMaterialeintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
          
            // Sorting happens before binding because the rows print in list order.
            daten.Sort(new Sortierungsfunktionen.MaterialStrukturSortierer());
            // Goes through the generic list overload; its cast to List<TMaterialService> succeeds
            // here because daten already has that type.
            SetzeDatenquelle<TMaterialService>(daten);
        }

      public bool IstAufrufbarFürObjekt(Type pObjektTyp)
      {
         return false;
      }

        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
           get { return false; }
        }
        /// <summary>
        /// DatenquelleTyp and DatenquelleTypBasis both report TMaterialService, the type
        /// DetailFormat casts each record to.
        /// </summary>
        public Type DatenquelleTyp
        {
           get { return typeof(TMaterialService); }
        }

        public Type DatenquelleTypBasis
        {
           get { return DatenquelleTyp; }
        }

        /// <summary>
        /// Forwards with empty criteria; the two-argument overload ignores both of its arguments
        /// and only shows a notice.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
      {
         ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
      }

      public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
      {
         // This subreport is only filled by its parent report, so showing it alone just displays a
         // notice.
         Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
      }

      public bool IstFürProgammVarianteVerfügbar
      {
         get { return true; }
      }
      
      public bool HatBenutzerGenügendRechte
      {
         get { return true; }
      }

      /// <summary>
      /// A new BerichtTyp is built on every read of this property.
      /// </summary>
      public BerichtTyp Typ
      {
          get { return new BerichtTyp(BerichtTyp.Konstanten.Unterbericht); }
      }

      public bool IstIndividuell
      {
          get { return false; }
      }

      #region ReportDesigner managed code

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing"></param>
      protected override void Dispose(bool disposing)
      {
          // Adds no cleanup of its own and defers to the base report.
          base.Dispose(disposing);
      }

    /// <summary>
    /// Designer-built layout: one Detail section holding six text boxes bound by DataField to entry
    /// properties, with the employee and currency boxes hidden, a landscape A4 page, a script
    /// loaded from resources and a fixed style sheet. Positions and sizes come from the resource
    /// file through ApplyResources.
    /// </summary>
    private void InitializeComponent()
    {
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2000_05_MaterialAufDeckblatt));
				this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
				this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
				this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
				this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
				this.mTextBoxMenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
				this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
				this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
				((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
				// 
				// Detail
				// 
				this.Detail.CanShrink = true;
				this.Detail.ColumnSpacing = 0F;
				this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxText,
            this.mTextBoxArt,
            this.mTextBoxMenge,
            this.mTextBoxMitarbeiter,
            this.mTextBoxWährung});
				this.Detail.Height = 0.5551666F;
				this.Detail.KeepTogether = true;
				this.Detail.Name = "Detail";
				// 
				// mTextBoxBetrag
				// 
				this.mTextBoxBetrag.CanShrink = true;
				this.mTextBoxBetrag.DataField = "DecAmountInvoiced";
				resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
				this.mTextBoxBetrag.Name = "mTextBoxBetrag";
				// 
				// mTextBoxText
				// 
				this.mTextBoxText.CanShrink = true;
				this.mTextBoxText.DataField = "StrRemarks";
				resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
				this.mTextBoxText.Name = "mTextBoxText";
				// 
				// mTextBoxArt
				// 
				this.mTextBoxArt.CanShrink = true;
				this.mTextBoxArt.DataField = "Materialart";
				resources.ApplyResources(this.mTextBoxArt, "mTextBoxArt");
				this.mTextBoxArt.Name = "mTextBoxArt";
				// 
				// mTextBoxMenge
				// 
				this.mTextBoxMenge.CanShrink = true;
				this.mTextBoxMenge.DataField = "_Menge";
				resources.ApplyResources(this.mTextBoxMenge, "mTextBoxMenge");
				this.mTextBoxMenge.Name = "mTextBoxMenge";
				// 
				// mTextBoxMitarbeiter
				// 
				this.mTextBoxMitarbeiter.CanShrink = true;
				this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
				resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
				this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
				this.mTextBoxMitarbeiter.Visible = false;
				// 
				// mTextBoxWährung
				// 
				resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
				this.mTextBoxWährung.Name = "mTextBoxWährung";
				this.mTextBoxWährung.Visible = false;
				// 
				// B2000_05_MaterialAufDeckblatt
				// 
				this.MasterReport = false;
				this.PageSettings.DefaultPaperSize = false;
				this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
				this.PageSettings.PaperHeight = 11.69291F;
				this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
				this.PageSettings.PaperWidth = 8.267716F;
				this.PrintWidth = 6.744882F;
				this.Script = resources.GetString("$this.Script");
				this.Sections.Add(this.Detail);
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
				((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

    #endregion
    /// <summary>
    /// Both explicit interface implementations pass straight to the base report's Run, handing
    /// syncDocument through unchanged, so callers holding only an IBericht can start the run.
    /// </summary>
    void IBericht.Run()
    {
      base.Run();
    }

    void IBericht.Run(bool syncDocument)
    {
      base.Run(syncDocument);
    }
}
}
