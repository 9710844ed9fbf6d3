/*
 * Lays out an A4 invoice sheet with zero margins and fills it from a single invoice. The sheet has
 * a header block showing the invoice number, project and date, and a group footer printed at the
 * foot of the page that holds a QR bill payment sub-report. Callers must call ErzeugeDecorator
 * first, then Initialisiere, and only then SetzeDatenquelle or ZeigeAnMitFilter, because every
 * later step reads the decorator created in that first call. SetzeDatenquelle wraps the invoice
 * view model in a one-element Rechnungsdaten list. When the report starts,
 * BerichtEreignis_ReportStart takes that element, builds the QR sub-report from it, and reveals
 * the footer.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using GrapeCity.ActiveReports.SectionReportModel;
    using GrapeCity.ActiveReports;

    /// <summary>
    /// Die Zusammenfassung für B2021_ZusatzblattQRRechnung. 
    /// </summary>
    public class B2021_ZusatzblattQRRechnung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Holds a reference to this same instance, assigned in the constructor; Initialisiere
        /// reaches the decorator through it.
        /// </summary>
        public B2021_ZusatzblattQRRechnung mReport;
        /// <summary>
        /// Stays null until ErzeugeDecorator runs. It carries the context, filter criteria,
        /// currency, culture adapter and current record that the methods below read and write.
        /// </summary>
        private BerichtDecorator mDecorator;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungsNummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKundenNummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsNummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEmpfängerAdresseLinks;
        /// <summary>
        /// Group header of zero height that the designer hides; it adds no visible content of its
        /// own.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader EinzahlungsscheinK;
        /// <summary>
        /// Group footer that hosts the QR sub-report and is printed at the bottom of the page
        /// (PrintAtBottom). The designer hides it, and only BerichtEreignis_ReportStart makes it
        /// visible, once data is present.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter EinzahlungsscheinF;
        /// <summary>
        /// Has no report attached (Report = null) until BerichtEreignis_ReportStart assigns a
        /// freshly built QR bill report.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportQRRechnung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        /// <summary>
        /// Has no DataField and can shrink, so it takes no space while it holds no text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFehlermeldungen;

        public B2021_ZusatzblattQRRechnung()
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designers
            //
            InitializeComponent();
            // Assigned after InitializeComponent, so mReport is valid for every member called
            // after construction.
            mReport = this;
        }

        // ---------------------------------------------------\\
        // Implementierung des Interfaces IBericht            \\

        #region Implementierung des Interfaces IBericht

        /// <summary>
        /// Gibt das ToolBar-Symbol (16x16) des Berichts zurück
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        /// <summary>
        /// Gibt das ToolBar-Symbol (32x32) des Berichts zurück
        /// </summary>
        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Liefert True wenn eine Exportmöglichkeit in Excel besteht
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Exportiert den Bericht in Excel
        /// </summary>
        public void ExportiereInExcel()
        {
        }

        /// <summary>
        /// Liefert den Decorator für den Bericht
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                // Returns null until ErzeugeDecorator has been called.
                return mDecorator;
            }
        }

        /// <summary>
        /// Erzeugt einen Berichtsdecorator für eine bestimmte Berichtsdefinition
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces any earlier decorator, so state kept in the old one (filter
            // criteria, currency, current record) is not carried over.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht nach der Erzeugung des Berichtsdecorators
        /// </summary>
        public void Initialisiere()
        {
            // Initialisiere requires ErzeugeDecorator to have run first; otherwise it throws
            // rather than working with a null decorator.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            else
            {
                // Hands this report to the decorator so the decorator can set itself up against
                // this report.
                mDecorator.Initialisiere(this);
            }
            // Sets all four margins to zero after the decorator's own initialisation, matching the
            // zero page margins set in InitializeComponent.
            mReport.Decorator.SetzeSeitenränder(0, 0, 0, 0);
        }

        /// <summary>
        /// (Re)Initialisiert den Bericht vor der Anzeige (z.B. im EasySelect-Modus)
        /// </summary>
        public void ReInitialisiere()
        {
            // Has no null check, so it must not be called before ErzeugeDecorator.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Liefert True wenn der Bericht mit den übergebenen Filterkriterien durchgeführt werden kann.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Liefert True wenn der Bericht mit den übergebenen Filterkriterien durchgeführt werden kann.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// die Datenquelle des Berichtes (Liste maximal 1 Element des Source-Typs)
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get
            {
                // The 'as' cast yields null when DataSource is not an IList;
                // BerichtEreignis_ReportStart treats that null like an empty source.
                return base.DataSource as System.Collections.IList;
            }
            set
            {
                base.DataSource = value;
            }
        }

        /// <summary>
        /// setzt die Datenquelle des Berichts (maximal ein Element)
        /// Auch die Filterkriterien müssen, soweit notwendig, gesetzt sein!
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            RechnungViewModel lRechnungViewModel;

            // Any argument that is not a RechnungViewModel, including null, leaves this null and
            // leads to the exception below.
            lRechnungViewModel = pElement as RechnungViewModel;

            if (lRechnungViewModel == null)
            {
                throw new AllgemeineException(AllgemeineException.ExDetail.DatenimportFalscherDatentyp, "Falscher Datentyp");
            }

            // The currency is set on the decorator before the Rechnungsdaten is built, and the
            // Rechnungsdaten constructor also receives the decorator's context and culture
            // adapter.
            mDecorator.Währung = lRechnungViewModel.Rechnung.TMasterCurrency;
            var lRechnungsdaten = new List<Rechnungsdaten>();
            lRechnungsdaten.Add(new Rechnungsdaten(mDecorator.Kontext, lRechnungViewModel, mDecorator.KulturAdapter));

            // With T fixed to Rechnungsdaten, a List cannot bind to the single-element overload,
            // so this call resolves to the IList overload. The data source therefore always holds
            // exactly one element.
            this.SetzeDatenquelle<Rechnungsdaten>(lRechnungsdaten);
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichts (Liste für spätere Gruppenbildung)
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Replaces the whole data source; nothing from an earlier call is merged in.
            this.DataSource = pElemente;
        }

        /// <summary>
        /// Durchsucht die Datenbank gemäß den übergebenen Filterkriterien
        /// und setzt das Ergebnis als Datenquelle für den Bericht.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
        }

        /// <summary>
        /// Liefert True wenn der Bericht auf das Objekt des mitgegebenen Typs ausführbar ist
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Uses an exact type comparison, so a type derived from TInvoice returns false.
            return (typeof(TInvoice)).Equals(pObjektTyp);
        }

        /// <summary>
        /// Liefert True wenn eine Vorschau bereitsteht
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        /// <summary>
        /// Liefert True wenn der Bericht LayoutImportExport verfügbar hat
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Liefert True wenn der Bericht ein Hauptbericht ist
        /// </summary>
        public bool IstHauptbericht
        {
            get { return true; }
        }

        /// <summary>
        /// der Typ der Datenquelle des Berichte 
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(Rechnungsdaten); }
        }

        /// <summary>
        /// der Basistyp der Datenquelle des Berichts
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return typeof(TInvoice); }
        }


        /// <summary>
        /// Zeigt den Bericht an. Sollte der Bericht dabei auf einen Aufrufer treffen, wird die Anzeige an diesen 
        /// abgegeben und die als pVorschaufenster übergebene Form als Parent für den Aufrufer verwendet.
        /// </summary>
        /// <param name="pVorschaufenster">
        /// die Form, auf welcher der Parent an die Vorschau weitergegeben wird. Der Aufrufer wird dann unter dieser Form angezeigt. 
        /// Wird als pVorschaufenster null übergeben, läuft der Bericht ohne Anzeige und im Hintergrund.
        /// </param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts with a new, empty set of filter criteria.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht an. Sollte der Bericht dabei auf einen Aufrufer treffen, wird die Anzeige an diesen 
        /// abgegeben und die als pVorschaufenster übergebene Form als Parent für den Aufrufer verwendet.
        /// </summary>
        /// <param name="pVorschaufenster">
        /// die Form, auf welcher der Parent an die Vorschau weitergegeben wird. Der Aufrufer wird dann unter dieser Form angezeigt. 
        /// Wird als pVorschaufenster null übergeben, läuft der Bericht ohne Anzeige und im Hintergrund.
        /// </param>
        /// <param name="pFilterkriterien">
        /// die an den Bericht zu übergebenden Filterkriterien
        /// </param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // die Filterkriterien dem Decorator übergeben
            mDecorator.Filterkriterien = pFilterkriterien;

            // Zeige den Dialog für die Berichtsfilter an.
            using (FilterDialogBasis filterDialog = new FilterDialogBasis())
            {
                // Hauptberichtsobjekt
                filterDialog.Bericht = this;

                // Vorschaufenster
                filterDialog.Vorschaufenster = pVorschaufenster;

                // Controls / Filterlogik
                IFilterControlsLogik logik = new FilterControlsStandardLogik(mDecorator.Kontext, filterDialog.FilterControls, mDecorator.Filterkriterien);
                // The filter logic works on the decorator's own criteria object, so changes made
                // in the dialog land in mDecorator.Filterkriterien.
                filterDialog.FilterControlsLogik = logik;

                // Adds the hidden criteria before LadeDaten, so they already count when the data
                // is loaded.
                logik.FügeVersteckteFilterkriterienHinzu(mDecorator.Filterkriterien);

                // Daten laden
                filterDialog.LadeDaten();

                // Ausgabe
                filterDialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
            }
        }

        /// <summary>
        /// Liefert True wenn der Bericht in der aktuellen Programmvariante verfügbar ist
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Liefert True wenn der Benutzter die notwendigen Berechtigungen hat
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        /// <summary>
        /// Liefert den Berichtstyp
        /// </summary>
        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.Rechnung); }
        }

        /// <summary>
        /// Liefert True wenn der Bericht ein Individualbericht ist
        /// </summary>
        public bool IstIndividuell
        {
            get { return false; }
        }
        #endregion

        // ---------------------------------------------------\\
        // Implementierung des Interfaces IBreichtEreignisse  \\

        #region Implementierung des Interfaces IBerichtEreignisse

        /// <summary>
        /// Behandle das ReportStart-Ereignis
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Datenquelle prüfen und Attribut des Decorators setzen
            if (this.DatenQuelle != null && this.DatenQuelle.Count > 0)
            {
                // Only the first element is used; any further elements in the list are ignored by
                // this handler.
                mDecorator.AktuellerDatensatz = this.DatenQuelle[0];
            }
            else
            {
                // With no data, the current record is cleared and the handler returns early. The
                // footer then stays hidden and the sub-report stays unset.
                mDecorator.AktuellerDatensatz = null;
                return;
            }
            // Prefixes the document name with the invoice number; for example, number "1001" and
            // name "Rechnung" give "1001 Rechnung". The direct cast throws InvalidCastException if
            // the element is not a Rechnungsdaten.
            this.Document.Name = ((Rechnungsdaten)mDecorator.AktuellerDatensatz).RechnungsNummer + " " + this.Document.Name;

            // Der Zahlteil: die QR-Rechnung (B2021_01_QRRechnung) mit den QR-Daten der Rechnung und ihrer
            // Zahlungsreferenz steht in der Fussgruppe am Seitenende.
            Rechnungsdaten lRechnungsdaten = (Rechnungsdaten)mDecorator.AktuellerDatensatz;
            // A new QR report is built on every report start, and the same order is followed as
            // for this report: decorator, then Initialisiere, then data source. The decorator is
            // created with a null report definition.
            B2021_01_QRRechnung lQRRechnung = new B2021_01_QRRechnung();
            lQRRechnung.ErzeugeDecorator(mDecorator.Kontext, null);
            lQRRechnung.Initialisiere();
            // The payment reference is computed from the invoice entity and then passed with the
            // view model into the Swiss QR code data. Both are wrapped together with the invoice
            // data into the sub-report's data source.
            lQRRechnung.SetzeDatenquelle(new QRRechnungsdaten(Server.DomainLayer.Geschäftslogik.BcQRRechnung.ErzeugeSwissQRCodeDaten(lRechnungsdaten._RechnungViewModel,
                Server.DomainLayer.Geschäftslogik.BcQRRechnungZahlung.ErzeugeZahlunsgreferenz(lRechnungsdaten._Rechnung)), lRechnungsdaten));
            // Attaches the prepared sub-report to the footer control before the footer is made
            // visible.
            mSubReportQRRechnung.Report = lQRRechnung;
            // This is the only place the footer becomes visible, so the payment part prints only
            // when a record exists.
            EinzahlungsscheinF.Visible = true;
        }

        /// <summary>
        /// Behandle das BerichtKopf_Format-Ereignis
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Behandle das SeitenKopf_Format-Ereignis
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Behandle das DetailFormat-Ereignis
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <summary>
        /// Behandle das SeitenFuss_Format-Ereignis
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Behandle das BerichtFuss_Format-Ereignis
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Behandle das FetchData-Ereignis
        /// </summary>
        public void BerichtEreignis_FetchData(Boolean pEOF)
        {
            // Passes the end-of-data flag to the decorator, which handles record fetching.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Behandle das NoData-Ereignis
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }

        #endregion
        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes nothing beyond what the base report disposes; the decorator and any
            // attached sub-report are not released here.
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2021_ZusatzblattQRRechnung));
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelRechnungsNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelKundenNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxRechnungsNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxEmpfängerAdresseLinks = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportQRRechnung = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFehlermeldungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.EinzahlungsscheinK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.EinzahlungsscheinF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundenNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmpfängerAdresseLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFehlermeldungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.NoAlign;
            // 
            // mLabelRechnungsNummer
            // 
            resources.ApplyResources(this.mLabelRechnungsNummer, "mLabelRechnungsNummer");
            this.mLabelRechnungsNummer.DataField = "LabelRechnungsNr";
            this.mLabelRechnungsNummer.Name = "mLabelRechnungsNummer";
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
            this.mLabelProjekt.DataField = "ProjektLabel";
            this.mLabelProjekt.Name = "mLabelProjekt";
            // 
            // mTextBoxProjekt
            // 
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.DataField = "Projekt";
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.DataField = "RechnungsDatum";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mLabelKundenNummer
            // 
            resources.ApplyResources(this.mLabelKundenNummer, "mLabelKundenNummer");
            this.mLabelKundenNummer.DataField = "LabelDatum";
            this.mLabelKundenNummer.Name = "mLabelKundenNummer";
            // 
            // mTextBoxRechnungsNummer
            // 
            resources.ApplyResources(this.mTextBoxRechnungsNummer, "mTextBoxRechnungsNummer");
            this.mTextBoxRechnungsNummer.DataField = "RechnungsNummer";
            this.mTextBoxRechnungsNummer.Name = "mTextBoxRechnungsNummer";
            // 
            // mTextBoxEmpfängerAdresseLinks
            // 
            this.mTextBoxEmpfängerAdresseLinks.DataField = "EmpfängerAdresse";
            resources.ApplyResources(this.mTextBoxEmpfängerAdresseLinks, "mTextBoxEmpfängerAdresseLinks");
            this.mTextBoxEmpfängerAdresseLinks.Name = "mTextBoxEmpfängerAdresseLinks";
            this.mTextBoxEmpfängerAdresseLinks.Visible = false;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.Visible = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.DataField = "LabelWährung";
            this.label1.Name = "label1";
            this.label1.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "Währung";
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.textBox3.Visible = false;
            // 
            // mSubReportQRRechnung
            // 
            this.mSubReportQRRechnung.CloseBorder = false;
            resources.ApplyResources(this.mSubReportQRRechnung, "mSubReportQRRechnung");
            this.mSubReportQRRechnung.Name = "mSubReportQRRechnung";
            this.mSubReportQRRechnung.Report = null;
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox2.Visible = false;
            // 
            // mTextBoxFehlermeldungen
            // 
            this.mTextBoxFehlermeldungen.CanShrink = true;
            resources.ApplyResources(this.mTextBoxFehlermeldungen, "mTextBoxFehlermeldungen");
            this.mTextBoxFehlermeldungen.Name = "mTextBoxFehlermeldungen";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelRechnungsNummer,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxDatum,
            this.mLabelKundenNummer,
            this.mTextBoxRechnungsNummer,
            this.mTextBoxEmpfängerAdresseLinks,
            this.textBox1,
            this.label1,
            this.textBox3,
            this.mTextBoxFehlermeldungen});
            this.BerichtKopf.Height = 4.951772F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.BerichtFuss.Visible = false;
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.CanShrink = true;
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            this.SeitenKopf.Visible = false;
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2});
            this.SeitenFuss.Height = 0F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // EinzahlungsscheinK
            // 
            this.EinzahlungsscheinK.CanShrink = true;
            this.EinzahlungsscheinK.Height = 0F;
            this.EinzahlungsscheinK.Name = "EinzahlungsscheinK";
            this.EinzahlungsscheinK.Visible = false;
            // 
            // EinzahlungsscheinF
            // 
            this.EinzahlungsscheinF.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportQRRechnung});
            this.EinzahlungsscheinF.Height = 0.4479165F;
            this.EinzahlungsscheinF.Name = "EinzahlungsscheinF";
            this.EinzahlungsscheinF.PrintAtBottom = true;
            this.EinzahlungsscheinF.Visible = false;
            // 
            // B2021_ZusatzblattQRRechnung
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 8.371535F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.EinzahlungsscheinK);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.EinzahlungsscheinF);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"" +
                        "Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Blac" +
                        "k; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"" +
                        "Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Blac" +
                        "k; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Blac" +
                        "k; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Blac" +
                        "k; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Blac" +
                        "k; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Blac" +
                        "k; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"" +
                        "Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Blac" +
                        "k; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Blac" +
                        "k; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Blac" +
                        "k; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundenNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmpfängerAdresseLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFehlermeldungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// Explicit interface implementation that forwards to SectionReport.Run.
        /// </summary>
        void IBericht.Run()
        {
            this.Run();
        }

        /// <summary>
        /// Forwards the syncDocument flag unchanged to SectionReport.Run.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            this.Run(syncDocument);
        }
    }

}
