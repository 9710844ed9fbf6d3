/*
 * A WinForms user control that lists Attribut records in an Infragistics UltraGrid bound through a
 * BindingSource, with a symbol for each attribute class in the KlasseAlsText column. The grid's
 * layout event fills a per-class appearance cache, and its row event reads that cache for each
 * data row, so rows can only be styled after a layout pass has run. Aktivieren wires the context
 * menu actions and report submenus, and Initialisiere decides whether the grid shows that menu at
 * all. Aktivieren, DeAktivieren and EntferneDatenquelle all set the event suppression flag, and
 * only Aktivieren clears it again.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex4.Common.Exceptions;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Appearance = Infragistics.Win.Appearance;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Uses the activation, filter and row handling of BasisGrid and adds the class symbols, the
    /// context menu and special error handling for additional attributes.
    /// </summary>
    public class StammdatenZusätzlicheAttributeGrid : BasisGrid
    {
        /// <summary>
        ///     Benötigte Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Das Gitter mit den Datensätzen.
        /// </summary>
        protected internal UltraGrid mGrid;
        /// <summary>
        /// Starts out bound to the Attribut type rather than to a list, and EntferneDatenquelle
        /// returns it to that type when the records are removed.
        /// </summary>
        private BindingSource mBindingSource;
        /// <summary>
        /// Built by the designer with all action items, but attached to the grid only in the
        /// AnzeigenBearbeiten usage; Aktivieren links each item to an action.
        /// </summary>
        private ContextMenuStrip mContextMenuAnzeigenBearbeiten;
        private ToolStripMenuItem mMenuItemEigenschaften;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mMenuItemNeu;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mMenuItemLöschen;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem mMenuItemZeigeDruckvorschau;
        private ToolStripMenuItem mMenuItemDrucken;
        private ToolStripMenuItem mMenuItemMassenmutation;
        private ToolStripMenuItem mMenuItemSchlüsselKopieren;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Maps each entry of Attribut.Klassen to its own cloned cell appearance carrying that
        /// class's symbol. mGrid_InitializeLayout fills it and mGrid_InitializeRow reads it.
        /// </summary>
        private Dictionary<AttributKlasse, Appearance> mZellendarstellungenKlasse = new Dictionary<AttributKlasse, Appearance>();

        /// <summary>
        /// Konstruktor der von Microsofts Designer benötigt wird.
        /// </summary>
        public StammdatenZusätzlicheAttributeGrid()
        {
            // InitializeComponent creates mGrid and mBindingSource, so it has to run before they
            // are assigned to Grid and BindingSource, which would otherwise receive null.
            InitializeComponent();
            Grid = mGrid;
            BindingSource = mBindingSource;
        }

        /// <inheritdoc />
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Events are suppressed while the base activation and the context menu are set up.
            // They are only re-enabled at the end, so a throw on the way leaves them suppressed.
            mEreignisseUnterdrücken = true;
            ZeigeFilter = true;
            base.Aktivieren(pKontext, pBesitzer);
            // The KontextMenu helper is created only after base activation and wraps the designer
            // menu; each FügeAktionEin call below pairs one action value with its menu item.
            mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften,
                mMenuItemEigenschaften);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageKopieren,
                mMenuItemSchlüsselKopieren);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Mehrfachänderung,
                mMenuItemMassenmutation);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau,
                mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);
            // Two report submenus are added. The Excel list reports are tied to the selected row,
            // and the other report type is not tied to a row.
            var menu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.ListeExcel),
                typeof(Daten.Attribut), pZuordnungZeile: true);
            mKontextMenu.FügeSubKontextMenuHinzu(menu);
            var menu2 = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Ontrack32),
                typeof(Daten.Attribut), pZuordnungZeile: false);
            mKontextMenu.FügeSubKontextMenuHinzu(menu2);
            // The menu offers the actions the controller allows for the selection (the bulk change only for the data
            // types it assigns).
            FügeObservableHinzu(mKontextMenu);
            mEreignisseUnterdrücken = false;
        }


        /// <inheritdoc />
        public override void Initialisiere(ListeViewVerwendung pListeViewVerwendung)
        {
            // The base initialization runs first, and the switch afterwards sets the menu itself.
            // Any usage value not listed keeps the menu assigned by the designer.
            base.Initialisiere(pListeViewVerwendung);
            // Only the show-and-edit usage gets a context menu. In selection and master data usage
            // the grid has none, although the designer assigns one by default.
            switch (pListeViewVerwendung)
            {
                case ListeViewVerwendung.AnzeigenBearbeiten:
                    mGrid.ContextMenuStrip = mContextMenuAnzeigenBearbeiten;
                    break;
                case ListeViewVerwendung.Auswahl:
                case ListeViewVerwendung.Stammdaten:
                    mGrid.ContextMenuStrip = null;
                    break;
            }
        }

        /// <summary>
        /// Behandelt den Fehler der sich auf zusätzliche Attribute bezieht. Ansonsten Standardverhalten.
        /// </summary>
        /// <param name="pException">Die anzuzeigende Ausnahme.</param>
        public override void ZeigeFehlermeldung(ExceptionBasis pException)
        {
            // The as cast yields null both for other exception types and for a null argument, so
            // both cases go to the base handling.
            var exception = pException as ZusätzlichesAttributException;
            if (exception == null)
            {
                base.ZeigeFehlermeldung(pException);
                return;
            }

            switch (exception.Detail)
            {
                // An invalid data type is passed over on purpose and shows no message. Every other
                // detail of this exception is shown as a bus exception message.
                case ZusätzlichesAttributException.ExDetail.UngültigerDatentyp:
                    break;
                default:
                    Meldungen.ZeigeBusExceptionMeldung(this, exception);
                    break;
            }
        }
        
        /// <inheritdoc />
        public override void DeAktivieren()
        {
            // Events stay suppressed across removing the data source, so row and selection
            // handlers do not fire for rows being torn down.
            mEreignisseUnterdrücken = true;
            // The data source is removed before the base deactivation runs, and the flag set above
            // is not cleared here.
            EntferneDatenquelle();
            base.DeAktivieren();
        }

        /// <inheritdoc />
        public override void EntferneDatenquelle()
        {
            // The flag is set here as well because this public method can be called without going
            // through DeAktivieren. It stays true on return, and only Aktivieren sets it back to
            // false.
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();
            // Rebinds to the type instead of null, so the band keeps its Attribut schema and the
            // designer columns stay defined while no records are shown.
            mBindingSource.DataSource = typeof(Daten.Attribut);
            // Releases the cell objects of all rows so no appearances or references to the removed
            // records are kept.
            mGrid.Rows.DeallocateCells(true);
        }

        /// <summary>
        /// Wired to the grid's InitializeRow event in InitializeComponent. It depends on
        /// mGrid_InitializeLayout having filled the cache for the current layout.
        /// </summary>
        private void mGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The shared row initialization from the base grid runs first, so the class symbol set
            // below overrides any appearance it assigns to that cell.
            InitializeRow(sender, e);
            // Hidden rows and the filter row are skipped. The filter row has no Attribut as its
            // list object, and hidden rows are never drawn.
            if (e.Row.ListObject is Attribut attribut && !e.Row.Hidden && !e.Row.IsFilterRow)
            {
                // Looks up the cached appearance for the row's class. A class missing from
                // Attribut.Klassen when the layout was built has no entry, and the indexer then
                // throws KeyNotFoundException.
                e.Row.Cells[MembersOf<Attribut>.GetName(x => x.KlasseAlsText)].Appearance =
                    this.mZellendarstellungenKlasse[attribut.KlasseAdapter];
            }
        }

        /// <summary>
        /// Wired to the grid's InitializeLayout event. For example, if Attribut.Klassen has three
        /// entries, the cache holds exactly three clones after each pass, whatever it held before.
        /// </summary>
        private void mGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Rebuilds the cache on each layout initialization, so images always come from the
            // current column appearance. Without the Clear, Add would throw on the second layout
            // because the keys already exist.
            this.mZellendarstellungenKlasse.Clear();
            // Bands[0] is the only band, because the layout uses SingleBand view and MaxBandDepth
            // 1.
            foreach (AttributKlasse klasse in Attribut.Klassen)
            {
                // Clones the column's base cell appearance so each class gets its own copy with
                // its own image. Setting the image on the shared column appearance would give
                // every row the same symbol.
                Appearance zelle =
                    (Appearance) e.Layout.Bands[0].Columns[MembersOf<Attribut>.GetName(x => x.KlasseAlsText)]
                        .CellAppearance.Clone();
                // Only the image differs between the clones; alignment and the other settings come
                // from the column's cell appearance.
                zelle.Image = klasse.Symbol;
                // If Attribut.Klassen contains the same class twice, Add throws an
                // ArgumentException for the duplicate key.
                this.mZellendarstellungenKlasse.Add(key: klasse, zelle);
            }
        }

        /// <summary>
        /// Bereinigt alle verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the container that the context menu and the binding source were
            // created with, so disposing it also disposes them. The grid itself is a child control
            // and is released through base.Dispose.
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
            components = new System.ComponentModel.Container();
            Appearance appearance1 = new Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Attribut", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("Beschreibung");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("Bezeichnung");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("DatentypAdapter");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("DatentypAlsText");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("DatentypFW");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("DatentypIstNumerisch");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("WertebereichMin");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("WertebereichMax");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("WertebereichAlsText");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("DisplayMember");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("Gruppe");
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("GuidID");
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("ID");
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("Instanz");
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("KlasseAdapter");
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("KlasseAlsText");
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("KlasseSymbol");
            Appearance appearance2 = new Appearance();
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("LetzteÄnderung");
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("VaterObjektLetzteÄnderung");
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("VaterObjektLetzterÄnderer");
            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("Schlüssel");
            UltraGridColumn ultraGridColumn22 = new UltraGridColumn("SummierungsTypAdapter");
            UltraGridColumn ultraGridColumn23 = new UltraGridColumn("SummierungsTypAlsText");
            UltraGridColumn ultraGridColumn24 = new UltraGridColumn("ValueMember");
            UltraGridColumn ultraGridColumn25 = new UltraGridColumn("ZeigeInListeAlsText");
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            UltraGridColumn ultraGridColumn26 = new UltraGridColumn("_AlsGelöschtMarkiert");
            UltraGridColumn ultraGridColumn27 = new UltraGridColumn("_IstNeu");
            UltraGridColumn ultraGridColumn28 = new UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            UltraGridColumn ultraGridColumn29 = new UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            UltraGridColumn ultraGridColumn30 = new UltraGridColumn("AttributID");
            UltraGridColumn ultraGridColumn31 = new UltraGridColumn("Bezeichnung_de");
            UltraGridColumn ultraGridColumn32 = new UltraGridColumn("Bezeichnung_en");
            UltraGridColumn ultraGridColumn33 = new UltraGridColumn("Bezeichnung_fr");
            UltraGridColumn ultraGridColumn34 = new UltraGridColumn("Gruppe_de");
            UltraGridColumn ultraGridColumn35 = new UltraGridColumn("Gruppe_en");
            UltraGridColumn ultraGridColumn36 = new UltraGridColumn("Gruppe_fr");
            UltraGridColumn ultraGridColumn37 = new UltraGridColumn("Datentyp");
            UltraGridColumn ultraGridColumn38 = new UltraGridColumn("KlasseID");
            UltraGridColumn ultraGridColumn39 = new UltraGridColumn("Position");
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            UltraGridColumn ultraGridColumn40 = new UltraGridColumn("FormatString");
            UltraGridColumn ultraGridColumn41 = new UltraGridColumn("ZeigeInListe");
            UltraGridColumn ultraGridColumn42 = new UltraGridColumn("Beschreibung_de");
            UltraGridColumn ultraGridColumn43 = new UltraGridColumn("Beschreibung_en");
            UltraGridColumn ultraGridColumn44 = new UltraGridColumn("Beschreibung_fr");
            UltraGridColumn ultraGridColumn45 = new UltraGridColumn("Ersteller");
            UltraGridColumn ultraGridColumn46 = new UltraGridColumn("ErstelltAm");
            UltraGridColumn ultraGridColumn47 = new UltraGridColumn("LetzterÄnderer");
            UltraGridColumn ultraGridColumn48 = new UltraGridColumn("LetzteÄnderungAm");
            UltraGridColumn ultraGridColumn49 = new UltraGridColumn("SummierungsTyp");
            UltraGridColumn ultraGridColumn50 = new UltraGridColumn("AttributAuswahlListeElemente");
            UltraGridColumn ultraGridColumn51 = new UltraGridColumn("AttributWerte");
            UltraGridColumn ultraGridColumn52 = new UltraGridColumn("UnboundColumnIcon", 0);
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenZusätzlicheAttributeGrid));
            this.mGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mContextMenuAnzeigenBearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemEigenschaften = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemMassenmutation = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemSchlüsselKopieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemZeigeDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
            this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mGrid
            // 
            this.mGrid.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
            this.mGrid.DataSource = this.mBindingSource;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            this.mGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 42;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn2.Header, "ultraGridColumn10.Header");
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Width = 173;
            ultraGridColumn2.ForceApplyResources = "Header";
            ultraGridColumn3.Header.VisiblePosition = 44;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn4.Header, "ultraGridColumn25.Header");
            ultraGridColumn4.Header.VisiblePosition = 8;
            ultraGridColumn4.Width = 106;
            ultraGridColumn4.ForceApplyResources = "Header";
            ultraGridColumn5.Header.VisiblePosition = 45;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 38;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn10.Header.VisiblePosition = 24;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn11.Header.VisiblePosition = 4;
            resources.ApplyResources(ultraGridColumn11.Header, "ultraGridColumn37.Header");
            ultraGridColumn11.ForceApplyResources = "Header";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 18;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn14.Header.VisiblePosition = 25;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn15.Header.VisiblePosition = 26;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn16.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn16.Header, "ultraGridColumn5.Header");
            ultraGridColumn16.Header.VisiblePosition = 7;
            ultraGridColumn16.Width = 108;
            ultraGridColumn16.ForceApplyResources = "Header";
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn17.CellAppearance = appearance2;
            ultraGridColumn17.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn17.Header, "ultraGridColumn6.Header");
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.MaxWidth = 20;
            ultraGridColumn17.MinWidth = 16;
            ultraGridColumn17.Width = 20;
            ultraGridColumn17.ForceApplyResources = "Header";
            ultraGridColumn18.Header.VisiblePosition = 31;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn19.Header.VisiblePosition = 19;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn20.Header.VisiblePosition = 21;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn21.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn21.Header.VisiblePosition = 13;
            resources.ApplyResources(ultraGridColumn21.Header, "ultraGridColumn2.Header");
            ultraGridColumn21.ForceApplyResources = "Header";
            ultraGridColumn22.Header.VisiblePosition = 23;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn23.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn23.Header, "ultraGridColumn41.Header");
            ultraGridColumn23.Header.VisiblePosition = 16;
            ultraGridColumn23.ForceApplyResources = "Header";
            ultraGridColumn24.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn24.Header.VisiblePosition = 22;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            resources.ApplyResources(appearance3, "appearance3");
            ultraGridColumn25.CellAppearance = appearance3;
            ultraGridColumn25.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(appearance4, "appearance4");
            ultraGridColumn25.Header.Appearance = appearance4;
            resources.ApplyResources(ultraGridColumn25.Header, "ultraGridColumn39.Header");
            ultraGridColumn25.Header.VisiblePosition = 15;
            ultraGridColumn25.ForceApplyResources = "Header";
            ultraGridColumn26.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn26.Header.VisiblePosition = 28;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn27.Header.VisiblePosition = 29;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn28.Header.VisiblePosition = 32;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn29.Header.VisiblePosition = 33;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn30.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn30.FilterClearButtonVisible = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn30.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn30.Hidden = true;
            resources.ApplyResources(ultraGridColumn30.Header, "ultraGridColumn1.Header");
            ultraGridColumn30.ForceApplyResources = "Header";
            ultraGridColumn31.Header.VisiblePosition = 34;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 36;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 37;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 27;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 30;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 35;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 43;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 20;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            resources.ApplyResources(appearance5, "appearance5");
            ultraGridColumn39.CellAppearance = appearance5;
            ultraGridColumn39.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(appearance6, "appearance6");
            ultraGridColumn39.Header.Appearance = appearance6;
            ultraGridColumn39.Header.VisiblePosition = 12;
            ultraGridColumn39.Width = 53;
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn40.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn40.Header, "ultraGridColumn3.Header");
            ultraGridColumn40.Header.VisiblePosition = 14;
            ultraGridColumn40.ForceApplyResources = "Header";
            ultraGridColumn41.Header.VisiblePosition = 2;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 39;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 40;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 41;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 46;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 47;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 48;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 49;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 5;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 50;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 51;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance7.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.frei_def_feld_16;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn52.CellAppearance = appearance7;
            ultraGridColumn52.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn52.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn52.DataType = typeof(object);
            ultraGridColumn52.FilterClearButtonVisible = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn52.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.None;
            ultraGridColumn52.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.None;
            ultraGridColumn52.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            resources.ApplyResources(ultraGridColumn52.Header, "ultraGridColumn16.Header");
            ultraGridColumn52.Header.VisiblePosition = 0;
            ultraGridColumn52.MaxWidth = 20;
            ultraGridColumn52.MinWidth = 20;
            ultraGridColumn52.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn52.Width = 20;
            resources.ApplyResources(ultraGridColumn52, "ultraGridColumn16");
            ultraGridColumn52.ForceApplyResources = "Header|";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52});
            this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGrid.DisplayLayout.InterBandSpacing = 10;
            this.mGrid.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGrid.DisplayLayout.MaxBandDepth = 1;
            this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance8.BackColor = System.Drawing.Color.DarkGray;
            this.mGrid.DisplayLayout.Override.AddRowAppearance = appearance8;
            this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.EditCellAppearance = appearance10;
            this.mGrid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance11.BackColor2 = System.Drawing.Color.LightGray;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.RowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.RowSelectorAppearance = appearance13;
            this.mGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance14.BackColor = System.Drawing.Color.LightGray;
            appearance14.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.mGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGrid.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.Name = "mGrid";
            this.mGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGrid_InitializeRow);
            this.mGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.mGrid_InitializeLayout);
            // 
            // mContextMenuAnzeigenBearbeiten
            // 
            this.mContextMenuAnzeigenBearbeiten.Items.AddRange(new ToolStripItem[] {
            this.mMenuItemEigenschaften,
            this.toolStripSeparator1,
            this.mMenuItemNeu,
            this.toolStripSeparator2,
            this.mMenuItemMassenmutation,
            this.mMenuItemSchlüsselKopieren,
            this.toolStripSeparator3,
            this.mMenuItemLöschen,
            this.toolStripSeparator5,
            this.mMenuItemZeigeDruckvorschau,
            this.mMenuItemDrucken});
            this.mContextMenuAnzeigenBearbeiten.Name = "mContextMenuStrip";
            resources.ApplyResources(this.mContextMenuAnzeigenBearbeiten, "mContextMenuAnzeigenBearbeiten");
            // 
            // mMenuItemEigenschaften
            // 
            resources.ApplyResources(this.mMenuItemEigenschaften, "mMenuItemEigenschaften");
            this.mMenuItemEigenschaften.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
            this.mMenuItemEigenschaften.Name = "mMenuItemEigenschaften";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mMenuItemNeu
            // 
            this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.frei_def_feld_16;
            this.mMenuItemNeu.Name = "mMenuItemNeu";
            resources.ApplyResources(this.mMenuItemNeu, "mMenuItemNeu");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mMenuItemMassenmutation
            // 
            this.mMenuItemMassenmutation.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.frei_def_feld_edit_16;
            this.mMenuItemMassenmutation.Name = "mMenuItemMassenmutation";
            resources.ApplyResources(this.mMenuItemMassenmutation, "mMenuItemMassenmutation");
            // 
            // mMenuItemSchlüsselKopieren
            // 
            this.mMenuItemSchlüsselKopieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kopieren_16;
            this.mMenuItemSchlüsselKopieren.Name = "mMenuItemSchlüsselKopieren";
            resources.ApplyResources(this.mMenuItemSchlüsselKopieren, "mMenuItemSchlüsselKopieren");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // mMenuItemLöschen
            // 
            this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            this.mMenuItemLöschen.Name = "mMenuItemLöschen";
            resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // mMenuItemZeigeDruckvorschau
            // 
            this.mMenuItemZeigeDruckvorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
            this.mMenuItemZeigeDruckvorschau.Name = "mMenuItemZeigeDruckvorschau";
            resources.ApplyResources(this.mMenuItemZeigeDruckvorschau, "mMenuItemZeigeDruckvorschau");
            // 
            // mMenuItemDrucken
            // 
            this.mMenuItemDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            this.mMenuItemDrucken.Name = "mMenuItemDrucken";
            resources.ApplyResources(this.mMenuItemDrucken, "mMenuItemDrucken");
            // 
            // mBindingSource
            // 
            this.mBindingSource.DataSource = typeof(global::Cytanex.TimeSafeLeistungserfassung.Daten.Attribut);
            // 
            // StammdatenZusätzlicheAttributeGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGrid);
            this.Name = "StammdatenZusätzlicheAttributeGrid";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
            this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
