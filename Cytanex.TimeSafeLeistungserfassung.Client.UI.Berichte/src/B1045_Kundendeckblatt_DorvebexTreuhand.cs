/*
 * Builds a cover sheet for one contact on an ActiveReports SectionReport, with most report logic
 * delegated to a BerichtDecorator. ErzeugeDecorator must run before Initialisiere,
 * SetzeDatenquelle(Filterkriterien), ZeigeAnMitFilter or the report events, because they all read
 * mDecorator. The contact filter criterion drives the output: SetzeDatenquelle turns it into a
 * TContact list used as DataSource, and the Detail text boxes bind to that contact's fields.
 * ZeigeAnMitFilter marks the criteria as a preview and fills the dialog's contact combo. It then
 * prints straight to the preview when a contact is preselected, or shows the filter dialog
 * otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class B1045_Kundendeckblatt_DorvebexTreuhand : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Attribute

        /// <summary>
        /// Holds this same instance, assigned in the constructor.
        /// </summary>
        public B1045_Kundendeckblatt_DorvebexTreuhand mReport;
        /// <summary>
        /// Stays null until ErzeugeDecorator runs; every member below that uses it fails without
        /// it, and only Initialisiere checks first.
        /// </summary>
        protected BerichtDecorator mDecorator;

        #endregion

        #region Konstruktoren/Destruktoren

        public B1045_Kundendeckblatt_DorvebexTreuhand()
            : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            mReport = this;
        }
        #endregion

        #region Instanzmethoden

        #region IBericht-Methode

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kontakt_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kontakt_32; }
        }

        /// <summary>
        /// Always false, which matches ExportiereInExcel throwing NotSupportedException.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call replaces the previous decorator, so filter criteria and state held by an older
        /// one are dropped.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            // Gives a readable error instead of a NullReferenceException when ErzeugeDecorator was
            // skipped.
            if (mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Has no null guard, so it needs a decorator from an earlier ErzeugeDecorator call.
            mDecorator.Reinitialisiere();
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {

            // Only the presence of the key is checked, so a contact criterion whose value is null
            // still passes.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.KONTAKT))
                return true;

            // The message box title is the report definition's description, read through the
            // decorator.
            System.Windows.Forms.MessageBox.Show("Bitte wählen Sie einen Kontakt aus.", mDecorator.Berichtsdefinition.Beschreibung, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;

        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Returns null when DataSource holds something other than an IList, for example a single
        /// element set through SetzeDatenquelle&lt;T&gt;(T).
        /// </summary>
        public IList DatenQuelle
        {
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Both generic overloads only assign DataSource, so a list passed to either one is bound
        /// the same way.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Stores the criteria on the decorator first, because the contact ID is read back from
        /// there.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            List<TContact> lKontakte = new List<TContact>();

            int? lKundenID = mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.KONTAKT);
            // With no contact ID the list stays empty; with ID 42 it holds the one contact
            // BcKontakt.Liefere returns for 42.
            if (lKundenID.HasValue)
                lKontakte.Add(BcKontakt.Liefere(mDecorator.Kontext, lKundenID.Value));

            SetzeDatenquelle(lKontakte);
        }

        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Compares exact types, so a type derived from TContact does not match.
            return pObjektTyp.Equals(typeof(TContact));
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
            get
            {
                return true;
            }
        }

        public Type DatenquelleTyp
        {
            get { return typeof(TContact); }
        }

        public Type DatenquelleTypBasis
        {
            // Is the same type as DatenquelleTyp.
            get { return DatenquelleTyp; }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // A fresh, empty criteria set has no contact, so this path always ends in the filter
            // dialog.
            ZeigeAnMitFilter(pVorschaufenster, new Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Removing before adding leaves exactly one preview entry set to true, whatever the
            // caller passed in.
            pFilterkriterien.Entferne(FilterkriteriumArt.VORSCHAU);
            pFilterkriterien.FügeHinzu(FilterkriteriumArt.VORSCHAU, true);
            mDecorator.Filterkriterien = pFilterkriterien;

            // The using block disposes the dialog once Drucke or ShowDialog returns.
            using (FilterDialogB1045 lFilterDialog = new FilterDialogB1045())
            {
                lFilterDialog.Bericht = this;
                lFilterDialog.Vorschaufenster = pVorschaufenster;
                // The logic works on the decorator's criteria object, which is the same instance
                // as pFilterkriterien.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterDialog.FilterControls, mDecorator.Filterkriterien);
                lFilterDialog.FilterControlsLogik = lFilterControlsLogik;

                // The contacts offered in the combo are loaded with the current criteria and then
                // sorted.
                List<TContact> lKontakte = BcKontakt.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);

                lKontakte = BcKontakt.Sortiere(lKontakte);
                // The cast throws InvalidCastException if the control returned for KONTAKT is not
                // a FilterControlComboBox.
                FilterControlComboBox lComboKontakte = (FilterControlComboBox)lFilterControlsLogik.LiefereFilterControl(FilterkriteriumArt.KONTAKT);
                lComboKontakte._Datenquelle = lKontakte;

                int? lKontaktID = mDecorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.KONTAKT);
                if (lKontaktID != null)
                {
                    // FirstOrDefault gives null when the preselected ID is not among the loaded
                    // contacts, and that null is passed to the Filterkriterium constructor.
                    lComboKontakte._Filterkriterium = new Common.Filterkriterium(lKontakte.FirstOrDefault(lKontakt => lKontakt.ID == lKontaktID.Value));
                    // A preselected contact skips the dialog and sends the output directly to the
                    // preview window.
                    lFilterDialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
                }
                else
                {
                    // Loads the dialog's data before showing it modally, so the user can pick a
                    // contact.
                    lFilterDialog.LadeDaten();
                    lFilterDialog.ShowDialog();
                }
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
                return true;
            }
        }

        public BerichtTyp Typ
        {
            // Each read creates a new BerichtTyp instance.
            get { return new BerichtTyp(BerichtTyp.Konstanten.GRUNDBERICHT); }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        #endregion

        #region IBerichtEreignisse

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the decorator's current record before any data is fetched.
            mDecorator.AktuellerDatensatz = null;
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussDatum_Format()
        {
        }

        public void BerichtEreignis_GruppierungKopf_Format()
        {
        }

        public void BerichtEreignis_GruppierungFuss_Format()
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
            // Passes the end-of-data flag unchanged to the decorator, which handles fetching.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        #region ActiveReport Designer generated code

        /// <summary>
        /// Holds the four bound text boxes and the dotted line, and KeepTogether keeps each
        /// contact's block on one page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        /// <summary>
        /// Shows the page count, but is hidden, as is lblOf.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPageNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblOf;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblLicensedTo;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line6;
        /// <summary>
        /// Its image bytes come from the resources, and it sits in the report footer, which has
        /// PrintAtBottom set.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture mPictureLogo;
        /// <summary>
        /// Bound through DataField to "KundenNr", so that name must match a property of the bound
        /// contact, as with the other text boxes.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKontaktnummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnrede;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKontaktname;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAdresse1;
        /// <summary>
        /// A dotted, 3-point line drawn across the Detail section about 5.04 inches from its top.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinie;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1045_Kundendeckblatt_DorvebexTreuhand));
            this.txtPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblOf = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblLicensedTo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mPictureLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mTextBoxKontaktnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAnrede = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKontaktname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAdresse1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinie = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicensedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnrede)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAdresse1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // txtPageNumber
            // 
            resources.ApplyResources(this.txtPageNumber, "txtPageNumber");
            this.txtPageNumber.Name = "txtPageNumber";
            this.txtPageNumber.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtPageNumber.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
            this.txtPageNumber.Visible = false;
            // 
            // lblOf
            // 
            resources.ApplyResources(this.lblOf, "lblOf");
            this.lblOf.Name = "lblOf";
            this.lblOf.Visible = false;
            // 
            // lblLicensedTo
            // 
            resources.ApplyResources(this.lblLicensedTo, "lblLicensedTo");
            this.lblLicensedTo.Name = "lblLicensedTo";
            // 
            // Line6
            // 
            resources.ApplyResources(this.Line6, "Line6");
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.X1 = 0F;
            this.Line6.X2 = 7.083333F;
            this.Line6.Y1 = 0.09861111F;
            this.Line6.Y2 = 0.09861111F;
            // 
            // mPictureLogo
            // 
            resources.ApplyResources(this.mPictureLogo, "mPictureLogo");
            this.mPictureLogo.ImageBytes = ((byte[])(resources.GetObject("mPictureLogo.ImageBytes")));
            this.mPictureLogo.Name = "mPictureLogo";
            // 
            // mTextBoxKontaktnummer
            // 
            this.mTextBoxKontaktnummer.DataField = "KundenNr";
            resources.ApplyResources(this.mTextBoxKontaktnummer, "mTextBoxKontaktnummer");
            this.mTextBoxKontaktnummer.Name = "mTextBoxKontaktnummer";
            // 
            // mTextBoxAnrede
            // 
            this.mTextBoxAnrede.DataField = "StrSalutation";
            resources.ApplyResources(this.mTextBoxAnrede, "mTextBoxAnrede");
            this.mTextBoxAnrede.Name = "mTextBoxAnrede";
            // 
            // mTextBoxKontaktname
            // 
            this.mTextBoxKontaktname.DataField = "GanzerName";
            resources.ApplyResources(this.mTextBoxKontaktname, "mTextBoxKontaktname");
            this.mTextBoxKontaktname.Name = "mTextBoxKontaktname";
            // 
            // mTextBoxAdresse1
            // 
            this.mTextBoxAdresse1.DataField = "Adresse1";
            resources.ApplyResources(this.mTextBoxAdresse1, "mTextBoxAdresse1");
            this.mTextBoxAdresse1.Name = "mTextBoxAdresse1";
            // 
            // mLinie
            // 
            resources.ApplyResources(this.mLinie, "mLinie");
            this.mLinie.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.mLinie.LineWeight = 3F;
            this.mLinie.Name = "mLinie";
            this.mLinie.X1 = 0.04893373F;
            this.mLinie.X2 = 7.080316F;
            this.mLinie.Y1 = 5.041601F;
            this.mLinie.Y2 = 5.041438F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxKontaktnummer,
            this.mTextBoxAnrede,
            this.mTextBoxKontaktname,
            this.mTextBoxAdresse1,
            this.mLinie});
            this.Detail.Height = 7.086614F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.CanShrink = true;
            this.BerichtKopf.Height = 0F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mPictureLogo});
            this.BerichtFuss.Height = 0.7874016F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.BerichtFuss.PrintAtBottom = true;
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.CanShrink = true;
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanGrow = false;
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtPageNumber,
            this.lblOf,
            this.lblLicensedTo,
            this.Line6});
            this.SeitenFuss.Height = 0F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // B1045_Kundendeckblatt_DorvebexTreuhand
            // 
            this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.086805F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-size: 10pt; font-family: \"Calibri\"; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicensedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnrede)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKontaktname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAdresse1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
