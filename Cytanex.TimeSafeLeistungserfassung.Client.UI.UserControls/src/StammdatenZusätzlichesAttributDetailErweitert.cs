/*
 * Shows one Attribut record as a read-only card in a detail panel, built on BasisGrid. The
 * designer code binds an UltraGrid in card view, inside a group box, to a BindingSource whose data
 * source is either a single Attribut or the Attribut type. SetzeDatenquelle fills the card from a
 * list and locks the row. EntferneDatenquelle and DeAktivieren set mEreignisseUnterdrücken and
 * rebind the source to the type. ZeigeFehlermeldung chooses how an exception is reported, based on
 * its type and detail.
 */
using System;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System.Collections.Generic;
using System.Drawing;
using Cytanex4.Common.Exceptions;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Erweiterte Detail-Ansicht für zusätzliches Attribut.
    /// </summary>
    public class StammdatenZusätzlichesAttributDetailErweitert : BasisGrid
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only link between data and grid: InitializeComponent sets it as the grid's DataSource,
        /// so the view is filled and cleared by changing this source's DataSource alone.
        /// </summary>
        private BindingSource mBindingSourceAttribut;
        private Infragistics.Win.Misc.UltraGroupBox mltraGroupBox;
        /// <summary>
        /// Card-view grid in which the designer layout leaves six columns visible (AttributID,
        /// DatentypFW, Ersteller, ErstelltAm, LetzterÄnderer, LetzteÄnderungAm) and loads any new
        /// source column as hidden.
        /// </summary>
        private UltraGrid mGridAttribut;

        /// <summary>
        /// Initialisierung des UserControls 'StammdatenZusätzlichesAttributDetailErweitert'
        /// </summary>
        public StammdatenZusätzlichesAttributDetailErweitert()
        {
            // Builds the layout and binds the source to the Attribut type, so the grid has its
            // columns before any data arrives.
            InitializeComponent();
        }

        public override void DeAktivieren()
        {
            // Events are suppressed before the data source is removed, so detaching data does not
            // fire change handlers.
            mEreignisseUnterdrücken = true;
            EntferneDatenquelle();
            // Runs after the data is removed, so the base deactivation sees an emptied view.
            base.DeAktivieren();
        }

        public override void EntferneDatenquelle()
        {
            // Set again here because this method can also be called directly, not only via
            // DeAktivieren.
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();
            // Binding to the type instead of null keeps the grid's column schema, so the designed
            // card layout survives clearing.
            mBindingSourceAttribut.DataSource = typeof(Attribut);
        }

        public override void SetzeDatenquelle<T>(System.Collections.Generic.List<T> pDaten)
        {
            base.SetzeDatenquelle(pDaten);

            // Only the first list element is bound, so the card shows exactly one attribute; an
            // empty list throws here rather than clearing the view.
            mBindingSourceAttribut.DataSource = pDaten[0];
            // false means only values are refreshed; the Attribut property schema stays the same.
            mBindingSourceAttribut.ResetBindings(false);
            // Set after ResetBindings so row 0 exists; the card stays read-only even where the
            // layout would allow editing.
            mGridAttribut.Rows[0].Activation = Activation.NoEdit;
        }

        public override void ZeigeFehlermeldung(Cytanex4.Common.Exceptions.ExceptionBasis pException)
        {
            // Yields null for any other exception type and for a null argument, and both then take
            // the generic path.
            var exZusatzattribut = pException as ZusätzlichesAttributException;
            if (exZusatzattribut == null)
            {
                ExceptionBehandlung.Anzeigen(pException);
                return;
            }

            var detail = exZusatzattribut.Detail;
            // These two details are deliberately not shown to the user; every other attribute
            // detail goes through the bus exception message.
            if ((detail != ZusätzlichesAttributException.ExDetail.AnzahlZusätzlicheAttributeDerKlasseÜberschritten) &&
                (detail != ZusätzlichesAttributException.ExDetail.NichtGenugPlatzImAußenfenster))
            {
                // Passes this control as the context for the bus message.
                Meldungen.ZeigeBusExceptionMeldung(this, exZusatzattribut);
            }
        }


        /// <summary>
        /// Bereinigen der benutzten Ressourcen
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the BindingSource, which was created with it as container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Attribut", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenZusätzlichesAttributDetailErweitert));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn351 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beschreibung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn359 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn367 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatentypAdapter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn376 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatentypAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatentypFW");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatentypIstNumerisch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WertebereichMin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WertebereichMax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WertebereichAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gruppe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GuidID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KlasseAdapter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KlasseAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KlasseSymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Schlüssel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SummierungsTypAdapter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SummierungsTypAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeigeInListeAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bezeichnung_de");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bezeichnung_en");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bezeichnung_fr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gruppe_de");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gruppe_en");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gruppe_fr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Datentyp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KlasseID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Position");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormatString");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeigeInListe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beschreibung_de");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beschreibung_en");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beschreibung_fr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderungAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SummierungsTyp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributAuswahlListeElemente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn381 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributWerte");
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            this.mBindingSourceAttribut = new System.Windows.Forms.BindingSource(this.components);
            this.mltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mGridAttribut = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceAttribut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mltraGroupBox)).BeginInit();
            this.mltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridAttribut)).BeginInit();
            this.SuspendLayout();
            // 
            // mBindingSourceAttribut
            // 
            this.mBindingSourceAttribut.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Attribut);
            // 
            // mltraGroupBox
            // 
            this.mltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            this.mltraGroupBox.Controls.Add(this.mGridAttribut);
            resources.ApplyResources(this.mltraGroupBox, "mltraGroupBox");
            this.mltraGroupBox.Name = "mltraGroupBox";
            // 
            // mGridAttribut
            // 
            this.mGridAttribut.DataSource = this.mBindingSourceAttribut;
            appearance92.BackColor = System.Drawing.Color.Transparent;
            appearance92.BackColor2 = System.Drawing.Color.Transparent;
            appearance92.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridAttribut.DisplayLayout.Appearance = appearance92;
            ultraGridBand2.CardSettings.AllowLabelSizing = false;
            ultraGridBand2.CardSettings.AllowSizing = false;
            ultraGridBand2.CardSettings.AutoFit = true;
            ultraGridBand2.CardSettings.LabelWidth = 150;
            ultraGridBand2.CardSettings.ShowCaption = false;
            ultraGridBand2.CardView = true;
            ultraGridColumn351.Header.VisiblePosition = 30;
            ultraGridColumn351.Hidden = true;
            ultraGridColumn359.Header.VisiblePosition = 39;
            ultraGridColumn359.Hidden = true;
            ultraGridColumn367.Header.VisiblePosition = 35;
            ultraGridColumn367.Hidden = true;
            ultraGridColumn376.Header.VisiblePosition = 33;
            ultraGridColumn376.Hidden = true;
            resources.ApplyResources(ultraGridColumn30.Header, "ultraGridColumn30.Header");
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn30.ForceApplyResources = "Header";
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 11;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 45;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 47;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 41;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 46;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 18;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn17.Hidden = true;
            resources.ApplyResources(ultraGridColumn136, "ultraGridColumn136");
            ultraGridColumn136.Header.VisiblePosition = 43;
            ultraGridColumn136.Hidden = true;
            ultraGridColumn136.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn136.ForceApplyResources = "";
            ultraGridColumn23.Header.VisiblePosition = 23;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn25_.Header.VisiblePosition = 25;
            ultraGridColumn25_.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 28;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 31;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 44;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn4_.Header.VisiblePosition = 4;
            ultraGridColumn4_.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 42;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 36;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 37;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 40;
            ultraGridColumn40.Hidden = true;
            resources.ApplyResources(ultraGridColumn11.Header, "ultraGridColumn11.Header");
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.ForceApplyResources = "Header";
            ultraGridColumn19.Header.VisiblePosition = 19;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20_.Header.VisiblePosition = 20;
            ultraGridColumn20_.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 21;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 27;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 29;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 32;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 34;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 38;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 22;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 24;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 26;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn162.Header.VisiblePosition = 3;
            resources.ApplyResources(ultraGridColumn162.Header, "ultraGridColumn162.Header");
            ultraGridColumn162.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn32_, "ultraGridColumn32");
            resources.ApplyResources(ultraGridColumn32_.Header, "ultraGridColumn32.Header");
            ultraGridColumn32_.Header.VisiblePosition = 6;
            ultraGridColumn32_.ForceApplyResources = "Header|";
            resources.ApplyResources(ultraGridColumn33.Header, "ultraGridColumn33.Header");
            ultraGridColumn33.Header.VisiblePosition = 8;
            ultraGridColumn33.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn34_, "ultraGridColumn34");
            resources.ApplyResources(ultraGridColumn34_.Header, "ultraGridColumn34.Header");
            ultraGridColumn34_.Header.VisiblePosition = 10;
            ultraGridColumn34_.ForceApplyResources = "Header|";
            ultraGridColumn35.Header.VisiblePosition = 48;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36_.Header.VisiblePosition = 50;
            ultraGridColumn36_.Hidden = true;
            ultraGridColumn381.Header.VisiblePosition = 49;
            ultraGridColumn381.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn351,
            ultraGridColumn359,
            ultraGridColumn367,
            ultraGridColumn376,
            ultraGridColumn30,
            ultraGridColumn4,
            ultraGridColumn6,
            ultraGridColumn20,
            ultraGridColumn25,
            ultraGridColumn45,
            ultraGridColumn47,
            ultraGridColumn15,
            ultraGridColumn41,
            ultraGridColumn46,
            ultraGridColumn18,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn136,
            ultraGridColumn23,
            ultraGridColumn25_,
            ultraGridColumn12,
            ultraGridColumn28,
            ultraGridColumn31,
            ultraGridColumn44,
            ultraGridColumn4_,
            ultraGridColumn42,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn40,
            ultraGridColumn11,
            ultraGridColumn19,
            ultraGridColumn20_,
            ultraGridColumn21,
            ultraGridColumn27,
            ultraGridColumn29,
            ultraGridColumn32,
            ultraGridColumn34,
            ultraGridColumn14,
            ultraGridColumn38,
            ultraGridColumn13,
            ultraGridColumn2,
            ultraGridColumn22,
            ultraGridColumn24,
            ultraGridColumn26,
            ultraGridColumn162,
            ultraGridColumn32_,
            ultraGridColumn33,
            ultraGridColumn34_,
            ultraGridColumn35,
            ultraGridColumn36_,
            ultraGridColumn381});
            ultraGridBand2.GroupHeadersVisible = false;
            ultraGridBand2.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.mGridAttribut.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.mGridAttribut.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance93.ForeColor = System.Drawing.Color.Black;
            this.mGridAttribut.DisplayLayout.CaptionAppearance = appearance93;
            appearance94.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance94.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance94.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance94.BorderColor = System.Drawing.SystemColors.Window;
            this.mGridAttribut.DisplayLayout.GroupByBox.Appearance = appearance94;
            appearance95.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mGridAttribut.DisplayLayout.GroupByBox.BandLabelAppearance = appearance95;
            this.mGridAttribut.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.mGridAttribut.DisplayLayout.GroupByBox.Hidden = true;
            appearance96.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance96.BackColor2 = System.Drawing.SystemColors.Control;
            appearance96.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance96.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mGridAttribut.DisplayLayout.GroupByBox.PromptAppearance = appearance96;
            this.mGridAttribut.DisplayLayout.MaxBandDepth = 1;
            this.mGridAttribut.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridAttribut.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridAttribut.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance97.ForeColor = System.Drawing.Color.Black;
            this.mGridAttribut.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance97;
            appearance98.BackColor = System.Drawing.Color.Transparent;
            appearance98.ForeColor = System.Drawing.Color.Black;
            this.mGridAttribut.DisplayLayout.Override.ActiveCellAppearance = appearance98;
            appearance99.BackColor = System.Drawing.SystemColors.Highlight;
            appearance99.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.mGridAttribut.DisplayLayout.Override.ActiveRowAppearance = appearance99;
            this.mGridAttribut.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridAttribut.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridAttribut.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.mGridAttribut.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.mGridAttribut.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridAttribut.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.mGridAttribut.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mGridAttribut.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.mGridAttribut.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance100.BackColor = System.Drawing.Color.Transparent;
            appearance100.BackColor2 = System.Drawing.Color.Transparent;
            this.mGridAttribut.DisplayLayout.Override.CardAreaAppearance = appearance100;
            appearance101.ForeColor = System.Drawing.Color.Black;
            this.mGridAttribut.DisplayLayout.Override.CardCaptionAppearance = appearance101;
            appearance102.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance102.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.mGridAttribut.DisplayLayout.Override.CellAppearance = appearance102;
            this.mGridAttribut.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.mGridAttribut.DisplayLayout.Override.CellPadding = 0;
            appearance103.BackColor = System.Drawing.SystemColors.Control;
            appearance103.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance103.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance103.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance103.BorderColor = System.Drawing.SystemColors.Window;
            this.mGridAttribut.DisplayLayout.Override.GroupByRowAppearance = appearance103;
            resources.ApplyResources(appearance104, "appearance13");
            this.mGridAttribut.DisplayLayout.Override.HeaderAppearance = appearance104;
            this.mGridAttribut.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.mGridAttribut.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance105.BackColor = System.Drawing.SystemColors.Window;
            this.mGridAttribut.DisplayLayout.Override.RowAppearance = appearance105;
            this.mGridAttribut.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.mGridAttribut.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
            appearance106.ForeColor = System.Drawing.Color.Black;
            this.mGridAttribut.DisplayLayout.Override.SelectedCardCaptionAppearance = appearance106;
            this.mGridAttribut.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mGridAttribut.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.mGridAttribut.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance107.BackColor = System.Drawing.SystemColors.ControlLight;
            this.mGridAttribut.DisplayLayout.Override.TemplateAddRowAppearance = appearance107;
            this.mGridAttribut.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridAttribut.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridAttribut.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGridAttribut, "mGridAttribut");
            this.mGridAttribut.Name = "mGridAttribut";
            // 
            // StammdatenZusätzlichesAttributDetailErweitert
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mltraGroupBox);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "StammdatenZusätzlichesAttributDetailErweitert";
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceAttribut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mltraGroupBox)).EndInit();
            this.mltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridAttribut)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
