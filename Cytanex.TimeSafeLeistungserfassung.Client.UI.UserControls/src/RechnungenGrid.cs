/*
 * Shows invoices in an Infragistics grid, wrapping each TInvoice in a VMRechnung so that three
 * computed columns (amount without VAT, revenue accounts, VAT keys) can be filled later by a
 * worker thread. SetzeDatenquelle stops any running worker, binds the new wrappers, gives the
 * computed columns a waiting header and placeholder text, and starts a worker. The worker reloads
 * each invoice by ID, builds its view model and sends a row refresh back to the UI thread; its
 * closing step restores the headers and reapplies filters and sort. mThreadGridBerechnung is the
 * state shared by the start, abort and closing paths, and the closing step runs only for the
 * thread still stored there. The row and hover handlers pick among appearances built in
 * InitializeLayout, while the list and selection overrides unwrap the wrappers back to invoices
 * for callers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Appearance = Infragistics.Win.Appearance;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls {
    /// <summary>
    /// All columns belong to a single band keyed by VMRechnung property names. BetragExklMWST,
    /// ErtragskontenKommasepariert and MWSTSchlüsselKommasepariert are the ones the worker fills;
    /// the rest bind straight to the wrapper.
    /// </summary>
    public class RechnungenGrid : BasisGrid {
        /// <summary>
        /// These two looks are used only for the PdfDateiName column. The look with a file adds the
        /// PDF image and a hand cursor; the look without a file is the unchanged band default.
        /// </summary>
        private Appearance mZellenDarstellungOhneArchivdatei;
        private Appearance mZellenDarstellungMitArchivdatei;

        /// <summary>
        /// Normal and waiting cell looks for the computed columns, each in a right-aligned and a
        /// left-aligned form. The amount column uses the right-aligned pair and the two
        /// comma-separated text columns use the left-aligned pair.
        /// </summary>
        private Appearance mZellenDarstellungNormal;
        private Appearance mZellenDarstellungNormalHAlignLeft;
        private Appearance mZellenDarstellungLaufendeBerechnung;
        private Appearance mZellenDarstellungLaufendeBerechnungHAlignLeft;

        /// <summary>
        /// Header looks swapped onto the computed columns' headers: the waiting ones while a run is
        /// in progress, the normal ones once it has finished or been stopped.
        /// </summary>
        private Appearance mHeaderDarstellungNormal;
        private Appearance mHeaderDarstellungNormalHAlignLeft;
        private Appearance mHeaderDarstellungLaufendeBerechnung;
        private Appearance mHeaderDarstellungLaufendeBerechnungHAlignLeft;

        /// <summary>
        /// Holds the running calculation thread; a single-entry run started while it is alive does
        /// not replace this reference.
        /// </summary>
        private System.Threading.Thread mThreadGridBerechnung;

        /// <summary>
        /// Carries the worker's input: context parameters, the UI context, the wrappers to compute
        /// and the visible computed columns.
        /// </summary>
        public class BefülleRechnungenGridAsynchronParameter : BefülleGridAsynchronParameter {
            /// <summary>
            /// The base constructor keeps the context parameters and the UI context. The two lists
            /// are stored by reference, so the worker walks the same list object that the caller
            /// built.
            /// </summary>
            public BefülleRechnungenGridAsynchronParameter(IKontextParameter pKontextParameter, System.Threading.SynchronizationContext pUIKontext, List<VMRechnung> pRechnungen, List<UltraGridKolonne> pSichtbareSpaltenMitAsynchronerDatenbefüllung) : base(pKontextParameter, pUIKontext) {
                this.Rechnungen = pRechnungen;
                this.SichtbareSpaltenMitAsynchronerDatenbefüllung = pSichtbareSpaltenMitAsynchronerDatenbefüllung;
            }

            /// <summary>
            /// Wrappers the worker processes in list order; their RechnungViewModel is assigned on
            /// the worker thread.
            /// </summary>
            public List<VMRechnung> Rechnungen {
                get;
                private set;
            }

            /// <summary>
            /// Computed columns that were visible when the run was started, as returned by
            /// LiefereSichtbareSpaltenMitAsynchronerDatenbefüllung.
            /// </summary>
            public List<UltraGridKolonne> SichtbareSpaltenMitAsynchronerDatenbefüllung {
                get;
                private set;
            }
        }

        /// <summary>
        /// Hands the designer's grid and binding source to the base class, whose methods work on
        /// these two.
        /// </summary>
        public RechnungenGrid() {
            // InitializeComponent creates the grid, the binding source and the menu items, so the
            // two base properties can only be assigned after it has run.
            InitializeComponent();

            this.Grid = mGridRechnungen;
            this.BindingSource = mBindingSourceRechnungen;
        }

        /// <summary>
        /// Filter row and column chooser are switched on before the base activation runs; the
        /// context menu is bound after it. Each FügeAktionEin pairs an action value with the menu
        /// item that triggers it.
        /// </summary>
        public override void Aktivieren(IKontext pKontext, Interfaces.IView pBesitzer) {
            this.ZeigeFilter = true;
            this.ZeigeColumnChooser = true;

            base.Aktivieren(pKontext, pBesitzer);

            // A new KontextMenu is built over the same strip on every activation.
            mKontextMenu = new KontextMenu(this, mContextMenuStrip);

            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, mMenuItemEigenschaften);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.BearbeiteRechnung, mMenuItemBearbeiten);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.LöscheRechnung, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZahlungseingangVerbuchen, mMenuItemZahlungseingangVerbuchen);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeKunde, mMenuItemZeigeKunde);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt, mMenuItemZeigeProjekt);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.EMailZuObjekt, mButtonEMailZuRechnung);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemDruckvorschauTabelle);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDruckenTabelle);

            // The status submenu is filled lazily: it receives only a placeholder child here, and
            // its real entries are added in mKontextSubMenuNeuerRechnungsStatus_WirdGeöffnet.
            KontextSubMenu lKontextSubMenu = new KontextSubMenu(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.RechnungsStatusÄndern, this.mMenuItemStatusÄndern);
            lKontextSubMenu.ToolStripMenuItemControl.DropDownItems.Add("…"); // Dies bewirkt, dass vor der ersten Anzeige beim Kontextmenu ein Ast auf dem ToolStripMenuItem angezeigt wird.
            lKontextSubMenu.KontextMenuWirdGeöffnetNurEinmalBehandeln = true;
            lKontextSubMenu.WirdGeöffnet += new KontextSubMenu.KontextSubMenuWirdGeöffnetEventHandler(mKontextSubMenuNeuerRechnungsStatus_WirdGeöffnet);
            mKontextMenu.FügeSubKontextMenuHinzu(lKontextSubMenu);

            // Dunning, archive-file, invoice-print and select-all items are bound the same way as
            // the items above. The archive parent item gets no action of its own; only its child
            // items are bound.
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.MahnungAuslösen, mMenuItemMahnungAuslösen);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.MahnungDrucken, mMenuItemMahnungDrucken);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.MahnungVersenden, mMenuItemMahnungVersenden);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.MahnStatusZurücksetzen, mMenuItemMahnstatusZurücksetzen);

            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeDokument, mMenuItemArchivdateiAnzeigen);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ErzeugeArchivdatei, mMenuItemArchivdateiErzeugen);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.LöscheDokument, mMenuItemArchivdateiLöschen);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ExportiereArchivdateien, mMenuItemArchivdateienExportieren);

            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnungDruckvorschau, mMenuItemDruckvorschau);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.DruckeRechnung, mMenuItemDrucken);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.DruckeRechnungWähleRechnungsdruckDefinition, mMenuItemDruckenReportsWählen);

            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge, mMenuItemAllesMarkieren);

            // One submenu is for standard reports and one for Excel lists, both built for
            // TInvoice.
            KontextSubMenu lKontextSubMenuBerichtPlugins = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Standard), typeof(TInvoice), true);
            mKontextMenu.FügeSubKontextMenuHinzu(lKontextSubMenuBerichtPlugins);

            KontextSubMenu lKontextSubMenuBerichtPluginsExcel = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.ExcelListe), typeof(TInvoice), false);
            mKontextMenu.FügeSubKontextMenuHinzu(lKontextSubMenuBerichtPluginsExcel);
        }

        /// <summary>
        /// The three computed columns are added to the base list. Their keys must match the column
        /// keys created in InitializeComponent.
        /// </summary>
        protected override List<UltraGridKolonne> LiefereSpaltenMitAsynchronerDatenbefüllung() {
            // The base list comes first, so the three computed columns are appended after any
            // columns the base declares.
            List<UltraGridKolonne> lResult = base.LiefereSpaltenMitAsynchronerDatenbefüllung();
            // Columns are looked up by their string key, so a renamed column in
            // InitializeComponent is not caught by the compiler.
            lResult.Add(new UltraGridKolonne(this.mGridRechnungen.DisplayLayout.Bands[0].Columns["BetragExklMWST"]));
            lResult.Add(new UltraGridKolonne(this.mGridRechnungen.DisplayLayout.Bands[0].Columns["ErtragskontenKommasepariert"]));
            lResult.Add(new UltraGridKolonne(this.mGridRechnungen.DisplayLayout.Bands[0].Columns["MWSTSchlüsselKommasepariert"]));
            return lResult;
        }


        /// <summary>
        /// Each incoming item is wrapped before binding, so the grid and the binding source only
        /// ever hold VMRechnung objects.
        /// </summary>
        public override void SetzeDatenquelle<T>(List<T> pDaten) {
            // A running calculation must stop before the list is replaced, or it keeps writing
            // into wrappers of the old list. If one was still running, stopping it also empties
            // the grid and restores the headers.
            BeendeAsynchroneBerechnungThread();

            // A null pDaten gives the base an empty list rather than null.
            List<VMRechnung> lDatenquelle = new List<VMRechnung>();
            if (pDaten != null) {
                // Items that are not TInvoice reach the VMRechnung constructor as null.
                pDaten.ForEach(x => lDatenquelle.Add(new VMRechnung(x as TInvoice)));
            }

            // The filter check and GetFilteredInNonGroupByRows below read the grid's rows, so they
            // must come after the base has bound the new list.
            base.SetzeDatenquelle(lDatenquelle);

            // Computed columns get the waiting look and a background run only while at least one
            // of them is visible.
            if (IstEineSpalteMitAsynchroneDatenbefüllungSichtbar) {
                // All computed columns are restyled here, whether they are visible or hidden.
                foreach (UltraGridKolonne lKolonne in this.mSpaltenMitAsynchronerDatenbefüllung) {
                    // Headers keep their alignment: left-aligned ones get the left variant of the
                    // waiting look, all others the right-aligned one.
                    if (lKolonne.ReferenzKolonne.Header.Appearance.TextHAlign == HAlign.Left) {
                        lKolonne.ReferenzKolonne.Header.Appearance = this.mHeaderDarstellungLaufendeBerechnungHAlignLeft;
                    } else {
                        lKolonne.ReferenzKolonne.Header.Appearance = this.mHeaderDarstellungLaufendeBerechnung;
                    }
                    // The placeholder is set only where the column has no null text of its own. It
                    // shows while the value is still null.
                    if (String.IsNullOrWhiteSpace(lKolonne.ReferenzKolonne.NullText)) {
                        lKolonne.ReferenzKolonne.NullText = Strings.SpaltenInhaltWirdBerechnet;
                    }
                }

                List<VMRechnung> lSichtbareDatensätze = new List<VMRechnung>();
                bool lHatSichtbarenAsynchronAbgefüllteSpalte = IstFilterAufAsynchronAbgefüllterSpalteVorhanden(out bool lHatAsynchronAbgefüllteSpalteGefiltert);

                // All wrappers are calculated unless the out value reports a filter on a computed
                // column and the return value is false. In that case only rows that currently pass
                // the filters are calculated, and filtered-out rows keep a null RechnungViewModel.
                if (!lHatAsynchronAbgefüllteSpalteGefiltert | lHatSichtbarenAsynchronAbgefüllteSpalte) {
                    lSichtbareDatensätze = lDatenquelle;
                } else {
                    // GetFilteredInNonGroupByRows yields the data rows that pass the current
                    // filters, and each is cast back to its wrapper. For example, with 500
                    // invoices of which 40 pass the filter, the worker receives only those 40.
                    lSichtbareDatensätze = this.Grid.Rows.GetFilteredInNonGroupByRows().Select(lZeile => (VMRechnung)lZeile.ListObject).ToList();
                }

                // The new thread replaces mThreadGridBerechnung. Any earlier thread that was still
                // alive has already been aborted at the start of this method.
                StarteAsynchroneBerechnungThread(lSichtbareDatensätze);
            }
        }

        public override void FügeEintragHinzu(IDatenObjekt pObjekt) {
            VMRechnung lVMRechnung = pObjekt as VMRechnung;
            // A wrapper is used as it is and a TInvoice gets wrapped; anything else reaches the
            // base as null.
            if (lVMRechnung == null & pObjekt is TInvoice) {
                lVMRechnung = new VMRechnung(pObjekt as TInvoice);
            }
            // This calls the base overload that takes a single object; the private overload
            // further down inserts the object at a given position instead.
            base.FügeEintragHinzu(lVMRechnung);
        }

        /// <summary>
        /// A TInvoice is matched to its wrapper by ID. No match, or any other type, passes null on
        /// or returns null.
        /// </summary>
        protected override UltraGridRow LiefereZeileZuObjekt(IDatenObjekt pObjekt) {
            VMRechnung lVMRechnung = pObjekt as VMRechnung;
            if (lVMRechnung == null) {
                TInvoice lRechnung = pObjekt as TInvoice;
                if (lRechnung == null) {
                    return null;
                }

                // The base LiefereEinträge is called here because it returns wrappers, whereas
                // this class's override returns unwrapped invoices. Find returns the first wrapper
                // with a matching ID, or null.
                lVMRechnung = base.LiefereEinträge<VMRechnung>().Find(x => x.LiefereRechnung().ID == lRechnung.ID);
            }

            return base.LiefereZeileZuObjekt(lVMRechnung);
        }

        /// <summary>
        /// Returns the invoice behind the selected wrapper cast to T. The result is null when
        /// nothing is selected or the cast fails.
        /// </summary>
        public override T LiefereSelektiertenEintrag<T>() {
            var lEintrag = base.LiefereSelektiertenEintrag<VMRechnung>();
            if (lEintrag == null) {
                return null;
            } else {
                return lEintrag.LiefereRechnung() as T;
            }
        }

        /// <summary>
        /// Null wrappers are skipped. If T cannot hold the invoice, the list gets null entries.
        /// </summary>
        public override List<T> LiefereSelektierteEinträge<T>() {
            List<VMRechnung> lSelektierteRechnungen = base.LiefereSelektierteEinträge<VMRechnung>();
            var lAbzuarbeitendeRechnungen = new List<T>();
            foreach (VMRechnung lVMRechnung in lSelektierteRechnungen) {
                if (lVMRechnung != null) {
                    lAbzuarbeitendeRechnungen.Add(lVMRechnung.LiefereRechnung() as T);
                }
            }
            return lAbzuarbeitendeRechnungen;
        }

        /// <summary>
        /// Same rules as LiefereSelektierteEinträge, applied to all entries.
        /// </summary>
        public override List<T> LiefereEinträge<T>() {
            List<VMRechnung> lRechnungen = base.LiefereEinträge<VMRechnung>();
            var lAbzuarbeitendeRechnungen = new List<T>();
            foreach (VMRechnung lVMRechnung in lRechnungen) {
                if (lVMRechnung != null) {
                    lAbzuarbeitendeRechnungen.Add(lVMRechnung.LiefereRechnung() as T);
                }
            }
            return lAbzuarbeitendeRechnungen;
        }

        public override void DeAktivieren() {
            mEreignisseUnterdrücken = true;

            EntferneDatenquelle();

            base.DeAktivieren();
        }

        public override void EntferneDatenquelle() {
            // Events are suppressed before the list goes away, so no row handlers run on the
            // emptied grid.
            this.mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();
            // Setting the type as DataSource leaves an empty list that still exposes VMRechnung's
            // properties, so the band and its columns stay defined.
            mBindingSourceRechnungen.DataSource = typeof(VMRechnung);
            this.mGridRechnungen.Rows.DeallocateCells();
        }


        #region Aktionen

        /// <summary>
        /// The listed actions go to the owner as an event; all others go to the base class together
        /// with the object.
        /// </summary>
        public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null) {
            // For the listed actions pObjektFürAktion is not passed on; the raised event carries
            // only the action value.
            switch (pAktion) {
                case Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Drucke:
                case Interfaces.ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                case Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnung:
                case Interfaces.ViewAktionAngefordertEventArgs.AktionWert.LöscheRechnung:
                case Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZahlungseingangVerbuchen:
                case Interfaces.ViewAktionAngefordertEventArgs.AktionWert.MahnungAuslösen:
                case Interfaces.ViewAktionAngefordertEventArgs.AktionWert.MahnStatusZurücksetzen:
                case Interfaces.ViewAktionAngefordertEventArgs.AktionWert.MahnungDrucken:
                case Interfaces.ViewAktionAngefordertEventArgs.AktionWert.DruckeRechnungWähleRechnungsdruckDefinition:
                case Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Exportieren:
                case Interfaces.ViewAktionAngefordertEventArgs.AktionWert.DruckeRechnung:
                    OnAktionAngefordert(new ViewAktionAngefordertEventArgs(pAktion));
                    break;
                default:
                    base.FühreAktionAus(pAktion, pObjektFürAktion);
                    break;
            }
        }
        #endregion


        #region Schreibende Eigenschaften
        /// <summary>
        /// Matches SelectTypeRow Extended, which InitializeComponent sets on the grid.
        /// </summary>
        public override bool IstMehrfachSelektionMöglich => true;

        /// <summary>
        /// Customer number and name are shown or hidden together.
        /// </summary>
        public bool ZeigeKundenSpalte {
            // The property is set-only. false hides both columns and true shows both; callers
            // cannot read the state back.
            set {
                this.mGridRechnungen.DisplayLayout.Bands[0].Columns["KundenNr"].Hidden = !value;
                this.mGridRechnungen.DisplayLayout.Bands[0].Columns["KundenName"].Hidden = !value;
            }
        }

        /// <summary>
        /// Project number and name are shown or hidden together.
        /// </summary>
        public bool ZeigeProjektSpalte {
            // Works like ZeigeKundenSpalte, but for the project number and project name columns.
            set {
                this.mGridRechnungen.DisplayLayout.Bands[0].Columns["ProjektNr"].Hidden = !value;
                this.mGridRechnungen.DisplayLayout.Bands[0].Columns["ProjektName"].Hidden = !value;
            }
        }
        #endregion


        #region EventHandling
        /// <summary>
        /// Every cell appearance is cloned from the band's default cell look, so they differ only
        /// in what is set here. Each left-aligned variant is cloned from its right-aligned
        /// counterpart and changes only the alignment. These fields stay null until the layout has
        /// been initialised.
        /// </summary>
        private void mGridRechnungen_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // Sorting by project and customer number uses the comparers at the end of this class.
            e.Layout.Bands[0].Columns["ProjektNr"].SortComparer = new ProjektNrComparer();
            e.Layout.Bands[0].Columns["KundenNr"].SortComparer = new KundenNrComparer();

            // Clone gives each field its own Appearance object, so later changes to one field
            // leave the band default and the other fields untouched.
            mZellenDarstellungOhneArchivdatei = (Appearance)e.Layout.Bands[0].Override.CellAppearance.Clone();

            mZellenDarstellungMitArchivdatei = (Appearance)e.Layout.Bands[0].Override.CellAppearance.Clone();
            // The image and the hand cursor mark a cell whose invoice has an archive file; a click
            // on such a cell is handled in mGridRechnungen_ClickCell.
            mZellenDarstellungMitArchivdatei.Image = DatenObjektBilder.Instanz.PDF_16;
            mZellenDarstellungMitArchivdatei.Cursor = Cursors.Hand;

            // The normal and waiting looks both set black text and right alignment, so they differ
            // only in background alpha and italics.
            mZellenDarstellungNormal = (Appearance)e.Layout.Bands[0].Override.CellAppearance.Clone();
            mZellenDarstellungNormal.ForeColor = Color.Black;
            mZellenDarstellungNormal.TextHAlign = HAlign.Right;

            mZellenDarstellungLaufendeBerechnung = (Appearance)e.Layout.Bands[0].Override.CellAppearance.Clone();
            mZellenDarstellungLaufendeBerechnung.ForeColor = Color.Black;
            mZellenDarstellungLaufendeBerechnung.TextHAlign = HAlign.Right;
            mZellenDarstellungLaufendeBerechnung.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            // An alpha of 125 out of 255, together with italics, marks cells that are still
            // waiting for a value.
            mZellenDarstellungLaufendeBerechnung.AlphaLevel = 125;
            mZellenDarstellungLaufendeBerechnung.FontData.Italic = Infragistics.Win.DefaultableBoolean.True;

            mZellenDarstellungNormalHAlignLeft = (Appearance)mZellenDarstellungNormal.Clone();
            mZellenDarstellungNormalHAlignLeft.TextHAlign = HAlign.Left;

            mZellenDarstellungLaufendeBerechnungHAlignLeft = (Appearance)mZellenDarstellungLaufendeBerechnung.Clone();
            mZellenDarstellungLaufendeBerechnungHAlignLeft.TextHAlign = HAlign.Left;

            // Header looks are cloned from the band's header default rather than the cell default.
            mHeaderDarstellungNormal = (Appearance)e.Layout.Bands[0].Override.HeaderAppearance.Clone();
            mHeaderDarstellungNormal.TextHAlign = HAlign.Right;

            mHeaderDarstellungNormalHAlignLeft = (Appearance)mHeaderDarstellungNormal.Clone();
            mHeaderDarstellungNormalHAlignLeft.TextHAlign = HAlign.Left;

            // The waiting header is cloned from the default again instead of from
            // mHeaderDarstellungNormal. It gets the wait image on the left, and the same alpha of
            // 125 as the waiting cells.
            mHeaderDarstellungLaufendeBerechnung = (Appearance)e.Layout.Bands[0].Override.HeaderAppearance.Clone();
            mHeaderDarstellungLaufendeBerechnung.TextHAlign = HAlign.Right;
            mHeaderDarstellungLaufendeBerechnung.Image = Resources.wait_16;
            mHeaderDarstellungLaufendeBerechnung.ImageHAlign = HAlign.Left;
            mHeaderDarstellungLaufendeBerechnung.ImageAlpha = Alpha.UseAlphaLevel;
            mHeaderDarstellungLaufendeBerechnung.BackColorAlpha = Alpha.UseAlphaLevel;
            mHeaderDarstellungLaufendeBerechnung.AlphaLevel = 125;

            mHeaderDarstellungLaufendeBerechnungHAlignLeft = (Appearance)mHeaderDarstellungLaufendeBerechnung.Clone();
            mHeaderDarstellungLaufendeBerechnungHAlignLeft.TextHAlign = HAlign.Left;
        }

        /// <summary>
        /// Base row handling runs first. Hidden rows always get the normal look, so only visible
        /// rows show the waiting style. The PDF icon appears only on visible rows that have a file
        /// name.
        /// </summary>
        private void mGridRechnungen_InitializeRow(object sender, InitializeRowEventArgs e) {
            this.InitializeRow(sender, e);

            // Rows whose list object is not a wrapper, such as the filter row, keep their cells as
            // they are.
            VMRechnung lVMRechnung = e.Row.ListObject as VMRechnung;
            if (lVMRechnung == null) {
                return;
            }

            // Hidden is read at initialisation time, so a row keeps the look chosen here until
            // InitializeRow runs for it again, for example after ResetItem.
            bool lIstZeileSichtbar = (!e.Row.Hidden);

            // These four columns are the only names BestimmeZellenDarstellung recognises; any
            // other name would yield null.
            e.Row.Cells["PdfDateiName"].Appearance = BestimmeZellenDarstellung(lVMRechnung, "PdfDateiName", lIstZeileSichtbar);
            e.Row.Cells["BetragExklMWST"].Appearance = BestimmeZellenDarstellung(lVMRechnung, "BetragExklMWST", lIstZeileSichtbar);
            e.Row.Cells["ErtragskontenKommasepariert"].Appearance = BestimmeZellenDarstellung(lVMRechnung, "ErtragskontenKommasepariert", lIstZeileSichtbar);
            e.Row.Cells["MWSTSchlüsselKommasepariert"].Appearance = BestimmeZellenDarstellung(lVMRechnung, "MWSTSchlüsselKommasepariert", lIstZeileSichtbar);
        }

        /// <summary>
        /// A null RechnungViewModel means the background calculation has not reached this invoice
        /// yet. An unknown column name or a null wrapper returns null.
        /// </summary>
        private Appearance BestimmeZellenDarstellung(VMRechnung pVMRechnung, string pSpaltenName, bool pIstZeileSichtbar) {
            if (pVMRechnung == null) {
                return null;
            }

            switch (pSpaltenName) {
                case "PdfDateiName":
                    if (!pIstZeileSichtbar) {
                        return mZellenDarstellungOhneArchivdatei;
                    } else {
                        if (String.IsNullOrWhiteSpace(pVMRechnung.PdfDateiName)) {
                            return mZellenDarstellungOhneArchivdatei;
                        } else {
                            return mZellenDarstellungMitArchivdatei;
                        }
                    }

                case "BetragExklMWST":
                    if (pIstZeileSichtbar) {
                        // Example: for a visible row the worker has not reached yet,
                        // RechnungViewModel is null and the cell gets the faded italic look. Once
                        // the worker sets the value and Aktualisiere resets the row, the same call
                        // returns mZellenDarstellungNormal.
                        if (pVMRechnung.RechnungViewModel != null) {
                            return mZellenDarstellungNormal;
                        } else {
                            return mZellenDarstellungLaufendeBerechnung;
                        }
                    } else {
                        return mZellenDarstellungNormal;
                    }

                // Both comma-separated columns share the left-aligned pair of looks.
                case "ErtragskontenKommasepariert":
                case "MWSTSchlüsselKommasepariert":
                    if (pIstZeileSichtbar) {
                        if (pVMRechnung.RechnungViewModel != null) {
                            return mZellenDarstellungNormalHAlignLeft;
                        } else {
                            return mZellenDarstellungLaufendeBerechnungHAlignLeft;
                        }
                    } else {
                        return mZellenDarstellungNormalHAlignLeft;
                    }
            }

            return null;
        }

        /// <summary>
        /// Clicks in the filter row or in other columns are ignored. The row is activated first so
        /// the ZeigeDokument action applies to the clicked invoice.
        /// </summary>
        private void mGridRechnungen_ClickCell(object sender, ClickCellEventArgs e) {
            if (e.Cell.Row.IsFilterRow) {
                return;
            }

            if (!IstPdfArchivdateiSpalte(e.Cell.Column)) {
                return;
            }

            e.Cell.Row.Activate();
            // Uses the two-argument OnAktionAngefordert with this control as the source, unlike
            // FühreAktionAus.
            OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDokument));
        }

        /// <summary>
        /// Used by the click and hover handlers; the row and appearance code spell the same key out
        /// directly.
        /// </summary>
        private bool IstPdfArchivdateiSpalte(UltraGridColumn pSpalte) {
            return pSpalte.Key == "PdfDateiName";
        }

        /// <summary>
        /// The hand cursor and tooltip appear only over PDF cells of data rows whose wrapper has a
        /// file name. Every other element gets the default cursor.
        /// </summary>
        private void mGridRechnungen_MouseEnterElement(object sender, UIElementEventArgs e) {
            // The type check is exact, so subclasses of CellUIElement fall through to the else
            // branch and get the control's default cursor.
            if (e.Element.GetType() == typeof(CellUIElement)) {
                // GetContext returns null when the element has no cell, and the handler then
                // leaves everything unchanged.
                UltraGridCell lCell = (UltraGridCell)e.Element.GetContext(typeof(UltraGridCell));
                if (lCell == null) {
                    return;
                }
                if (this.IstPdfArchivdateiSpalte(lCell.Column) & !lCell.Row.IsFilterRow) {
                    VMRechnung lVMRechnung = lCell.Row.ListObject as VMRechnung;
                    if (lVMRechnung == null || String.IsNullOrWhiteSpace(lVMRechnung.PdfDateiName)) {
                        lCell.Appearance.Cursor = Cursors.Default;
                        return;
                    }

                    lCell.ToolTipText = Strings.DokumentAnzeigen;
                    lCell.Appearance.Cursor = Cursors.Hand;
                } else {
                    lCell.Appearance.Cursor = Cursors.Default;
                }
            } else {
                // For non-cell elements such as headers, the cursor is reset on the whole control.
                e.Element.Control.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// With KontextMenuWirdGeöffnetNurEinmalBehandeln set, this runs once per submenu, so
        /// statuses are loaded on the first opening only. The placeholder item is cleared, a "no
        /// status" entry with KeineID goes first, and each item carries its status object in Tag.
        /// </summary>
        private void mKontextSubMenuNeuerRechnungsStatus_WirdGeöffnet(KontextSubMenu pQuelle, KontextSubMenu.KontextSubMenuWirdGeöffnetEventArgs pArgumente) {
            // The statuses are loaded synchronously on the UI thread, so the wait cursor covers
            // that load.
            this.mContextMenuStrip.Cursor = Cursors.WaitCursor;
            // The list returned by Sortiere is modified in place by the Insert below.
            List<TMasterInvoiceState> lAlleRechnungsStatus = BcRechnungsStatus.Sortiere(BcRechnungsStatus.Liefere(this.mKontext));
            pQuelle.ToolStripMenuItemControl.DropDownItems.Clear();

            // The first entry is a status object carrying KeineID, so a handler reading an item's
            // Tag receives it just like any other status.
            lAlleRechnungsStatus.Insert(0, new TMasterInvoiceState(Strings.ComboBoxKeinRechnungsstatus, Konstanten.KeineID));

            foreach (TMasterInvoiceState lRechnungsStatus in lAlleRechnungsStatus) {
                ToolStripItem lToolStripItem = pQuelle.ToolStripMenuItemControl.DropDownItems.Add(lRechnungsStatus.StrDesignation);
                lToolStripItem.Tag = lRechnungsStatus;
                // Each item is registered with the KontextSubMenu as well as added to the
                // dropdown.
                pQuelle.FügeMenueintragHinzu(lToolStripItem);
            }
            this.mContextMenuStrip.Cursor = Cursors.Default;
        }
        #endregion


        /// <summary>
        /// Called on the UI thread from the worker's error path. The parent form owns the message.
        /// </summary>
        public void BehandleFehler(Exception lException) {
            ExceptionBehandlung.Anzeigen(lException, this.ParentForm);
        }

        /// <summary>
        /// Delegate type that Aktualisiere uses to call itself again through Invoke.
        /// </summary>
        private delegate void DAktualisiere(VMRechnung pVMRechnung);
        /// <summary>
        /// Must be called on the UI thread, because the worker sends its row updates to the
        /// SynchronizationContext captured here. The temporary context only reads the signed-in
        /// user's culture, which becomes the worker's CurrentUICulture for resource lookups. The
        /// worker opens its own contexts from KontextDaten.
        /// </summary>
        private void StarteAsynchroneBerechnungThread(List<VMRechnung> pSichtbareDatensätze) {
            // lKontext is disposed when the using block ends, after the thread has started; the
            // worker never receives it.
            using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten)) {
                CultureInfo lAktuelleKultur = new Common.KulturAdapter(lKontext.AngemeldeterBenutzer.KulturSprache).KulturInformation;

                // A new Thread object is created on every call, and the previous reference in the
                // field is overwritten here.
                this.mThreadGridBerechnung = new System.Threading.Thread(this.BefülleSpaltenAsynchron);
                this.mThreadGridBerechnung.CurrentUICulture = lAktuelleKultur;
                this.mThreadGridBerechnung.Name = "TimeSafe Leistungserfassung Rechnungen Liste Thread";

                System.Threading.SynchronizationContext lUIKontext = System.Threading.SynchronizationContext.Current;

                List<UltraGridKolonne> lSichtbareVMProjektelisteEinträgeOhneBerechnung = this.LiefereSichtbareSpaltenMitAsynchronerDatenbefüllung();
                BefülleRechnungenGridAsynchronParameter lBefüllparameter = new BefülleRechnungenGridAsynchronParameter(WinUI.KontextDaten, lUIKontext, pSichtbareDatensätze, lSichtbareVMProjektelisteEinträgeOhneBerechnung);

                // IsBackground is not set, so this is a foreground thread and can keep the process
                // alive until it ends or is aborted.
                this.mThreadGridBerechnung.Start(lBefüllparameter);
            }
        }

        /// <summary>
        /// Runs on the UI thread after the last row. Filters and sort were first applied while the
        /// computed columns were still empty, so both are re-evaluated now that values exist.
        /// Headers return to the normal look with the same alignment.
        /// </summary>
        public void BeendeAsynchroneBerechnung() {
            foreach (UltraGridKolonne lKolonne in this.mSpaltenMitAsynchronerDatenbefüllung) {
                if (lKolonne.ReferenzKolonne.Header.Appearance.TextHAlign == HAlign.Left) {
                    lKolonne.ReferenzKolonne.Header.Appearance = this.mHeaderDarstellungNormalHAlignLeft;
                } else {
                    lKolonne.ReferenzKolonne.Header.Appearance = this.mHeaderDarstellungNormal;
                }
            }

            this.mGridRechnungen.DisplayLayout.RefreshFilters();
            this.mGridRechnungen.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
        }

        /// <summary>
        /// Accepts either a wrapper or a TInvoice. Nothing happens if no row is found, the row has
        /// index -1, or no wrapper can be taken from it. The wrapper is removed and reinserted at
        /// its old position so the row is rebuilt. Only this one invoice is then recalculated, and
        /// only when a computed column is visible.
        /// </summary>
        public override void AktualisiereEintrag(IDatenObjekt pObjekt) {
            UltraGridRow lZeile;
            VMRechnung pVMRechnung = pObjekt as VMRechnung;
            if (pVMRechnung == null) {
                // For a TInvoice, the row is found by ID and the wrapper is read from that row's
                // ListObject.
                lZeile = this.LiefereZeileZuObjekt(pObjekt);
                pVMRechnung = lZeile?.ListObject as VMRechnung;
            } else {
                lZeile = this.LiefereZeileZuObjekt(pVMRechnung);
            }

            if (lZeile == null) {
                return;
            }
            if (lZeile.Index == -1) {
                return;
            }
            if (pVMRechnung == null) {
                return;
            }

            // The index is read before LöscheEintrag, because removing the wrapper takes the row
            // out of the grid. Example: a wrapper at index 7 is removed and reinserted at 7; if
            // the grid has sorted columns, it then moves to its sorted place.
            int lAlterIndex = lZeile.Index;
            this.LöscheEintrag(pVMRechnung);
            this.FügeEintragHinzu(lAlterIndex, pVMRechnung);

            if (IstEineSpalteMitAsynchroneDatenbefüllungSichtbar) {
                List<VMRechnung> lSichtbareDatensätze = new List<VMRechnung>() { pVMRechnung };
                System.Threading.Thread lLaufenderThread = this.mThreadGridBerechnung;
                StarteAsynchroneBerechnungThread(lSichtbareDatensätze);
                // If a full run is still alive, the field is set back to it. The single-entry
                // thread then fails the identity check at its end and skips the closing step,
                // while the full run still performs it. Without a live run, the new thread stays
                // in the field and restores the headers itself.
                if (lLaufenderThread != null && lLaufenderThread.IsAlive) {
                    this.mThreadGridBerechnung = lLaufenderThread;
                }
            }
        }
        #region Asynchrone Berechnung
        /// <summary>
        /// fügt die abgegebenen Eintrag als neuer Eintrag in der Datenliste hinzu
        /// </summary>
        /// <param name="pObjekt">hinzuzufügender Eintrag</param>
        private void FügeEintragHinzu(int pIndex, IDatenObjekt pObjekt)
        {
            // Null input, a missing binding source or an object already in the list is ignored, so
            // a duplicate never gets a second row.
            if (pObjekt == null) { return; }
            if (mBindingSourceRechnungen == null)
            {
                return;
            }

            if (mBindingSourceRechnungen.Contains(pObjekt))
            {
                return;
            }

            mBindingSourceRechnungen.Insert(pIndex, pObjekt);
            // Tells bound controls that the list changed but the item properties did not.
            mBindingSourceRechnungen.ResetBindings(false);
            // The row is looked up after the reset, so it is the grid's current row for the
            // object.
            UltraGridRow lZeile = this.LiefereZeileZuObjekt(pObjekt);
            if (lZeile == null)
            {
                return;
            }
            // With sorted columns the row moves to its sorted place, so pIndex holds only for an
            // unsorted grid.
            if (lZeile.Band.HasSortedColumns)
            {
                lZeile.RefreshSortPosition();
            }
        }

        /// <summary>
        /// Nothing happens when no thread was started or it has already finished. Otherwise Abort
        /// raises ThreadAbortException in the worker, which swallows it. Clearing the data source
        /// then drops the rows the worker was filling, and the headers lose their waiting icon.
        /// </summary>
        public void BeendeAsynchroneBerechnungThread() {
            if (mThreadGridBerechnung == null) {
                return;
            }

            if (!mThreadGridBerechnung.IsAlive) {
                return;
            }

            this.mThreadGridBerechnung.Abort();
            // The data source is cleared here; in SetzeDatenquelle the new list is bound right
            // afterwards.
            this.EntferneDatenquelle();
            this.BeendeAsynchroneBerechnung();
        }

        /// <summary>
        /// Runs on the worker thread. Each invoice is reloaded by ID in its own short-lived
        /// context, and its view model is built there. Send blocks until the UI thread has
        /// refreshed that row, so the worker is never more than one row ahead of the display. An
        /// empty list goes straight to the closing step.
        /// </summary>
        private void BefülleSpaltenAsynchron(object pData) {
            // pData is the parameter object that StarteAsynchroneBerechnungThread passes to
            // Thread.Start.
            BefülleRechnungenGridAsynchronParameter lParameter = (BefülleRechnungenGridAsynchronParameter)pData;
            
            try {                
                // The index runs from 1 to Count and reads position lLaufindex - 1; with three
                // invoices it reads positions 0, 1 and 2.
                for (int lLaufindex = 1; lLaufindex <= lParameter.Rechnungen.Count; lLaufindex++) {
                    using (IKontext lKontext = KontextFactory.Neu(lParameter.KontextParameter)) {

                        VMRechnung lVMRechnung = lParameter.Rechnungen[lLaufindex - 1];
                        // Only the wrapper's ID is used, and the invoice is reloaded from the
                        // context instead of using the object already held by the wrapper.
                        TInvoice lRechnung = BcRechnung.Liefere(lKontext, lVMRechnung.ID);
                        RechnungViewModel lErgebnis = BcRechnungswesen.ErzeugeRechnungViewModel(lKontext, lRechnung, false);
                        // This write happens off the UI thread. BestimmeZellenDarstellung reads a
                        // non-null RechnungViewModel as "calculated", so it must be set before the
                        // Send below makes the grid redraw the row.
                        lVMRechnung.RechnungViewModel = lErgebnis;
                        
                        // lVMRechnung is declared inside the loop body, so each lambda captures
                        // its own wrapper, and Send refreshes the right row.
                        lParameter.UIKontext.Send(o => {
                            this.Aktualisiere(lVMRechnung);
                        }, null);
                    }
                }
                
                // The worker's own thread is captured so that the closing step on the UI thread
                // can tell whether a newer run has replaced it in mThreadGridBerechnung.
                System.Threading.Thread lAktuellerThread = System.Threading.Thread.CurrentThread;
                lParameter.UIKontext.Send(o => {
                    if (this.mThreadGridBerechnung == lAktuellerThread) {
                        BeendeAsynchroneBerechnung();
                    }
                }, null);

            } catch (System.ComponentModel.InvalidAsynchronousStateException) {
            } catch (Exception lException) {
                // The empty catch above handles InvalidAsynchronousStateException, which Send
                // throws when the UI thread no longer exists; a closed view then just ends the
                // run. An abort from BeendeAsynchroneBerechnungThread is also kept quiet, even
                // when wrapped, because the innermost exception is checked. Any other error is
                // shown on the UI thread.
                if (!(lException.GetBaseException() is System.Threading.ThreadAbortException)) {
                    lParameter.UIKontext.Send(o => { this.BehandleFehler(lException); }, null);
                }
            }
        }

        /// <summary>
        /// Callable from any thread; off the UI thread it re-enters itself through Invoke.
        /// ResetItem makes the grid reread the row, which switches its cells from the waiting look
        /// to the normal look. An object with no row (-1) is ignored.
        /// </summary>
        public void Aktualisiere(VMRechnung pVMRechnung) {
            if (this.InvokeRequired) {
                this.Invoke(new DAktualisiere(this.Aktualisiere), new object[] { pVMRechnung });
            } else {
                // LiefereZeilenIndexZuObjekt returns a list index, which is what ResetItem and
                // GetRowWithListIndex both expect.
                int lIndex = LiefereZeilenIndexZuObjekt(pVMRechnung);
                if (lIndex == -1) {
                    return;
                }
                this.BindingSource.ResetItem(lIndex);

                // Computed text can change the needed height, so the row is resized only when rows
                // may span more than one line.
                if (this._RowSizingAutoMaxLines > 1) {
                    this.Grid.Rows.GetRowWithListIndex(lIndex).PerformAutoSize();
                }
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns the context menu strip and the binding source, which were both
            // created with it, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form Designer generierter Code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The grid is bound to this source. Its DataSource is the VMRechnung type whenever no list
        /// is set.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindingSourceRechnungen;
        private System.Windows.Forms.ContextMenuStrip mContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemBearbeiten;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemEigenschaften;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemZahlungseingangVerbuchen;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemAllesMarkieren;
        /// <summary>
        /// This field is protected internal, unlike the other control fields, so derived classes
        /// and the assembly can reach the grid directly.
        /// </summary>
        protected internal UltraGrid mGridRechnungen;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mMenuItemMahnungAuslösen;
        private ToolStripMenuItem mMenuItemMahnstatusZurücksetzen;
        private ToolStripMenuItem mMenuItemMahnungDrucken;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mMenuItemDruckvorschau;
        private ToolStripMenuItem mMenuItemDrucken;
        private ToolStripMenuItem mMenuItemDruckenReportsWählen;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Parent item of the status submenu; its entries are filled on the first opening.
        /// </summary>
        private ToolStripMenuItem mMenuItemStatusÄndern;
        private ToolStripMenuItem mMenuItemZeigeProjekt;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mMenuItemZeigeKunde;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mMenuItemDruckvorschauTabelle;
        private ToolStripMenuItem mMenuItemDruckenTabelle;
        /// <summary>
        /// Parent of the archive-file items; Aktivieren binds no action to it.
        /// </summary>
        private ToolStripMenuItem archivdateiToolStripMenuItem;
        private ToolStripMenuItem mMenuItemArchivdateiAnzeigen;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem mMenuItemArchivdateiErzeugen;
        private ToolStripMenuItem mMenuItemArchivdateiLöschen;
        private ToolStripMenuItem mButtonEMailZuRechnung;
        private ToolStripMenuItem mMenuItemMahnungVersenden;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem mMenuItemArchivdateienExportieren;

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RechnungenGrid));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VMRechnung", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LInvoiceID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecAmount");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BetragExklMWST");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErtragskontenKommasepariert");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWSTSchlüsselKommasepariert");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungViewModel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtInvoiceDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtLastDunning");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtPerDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bestelldatum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bestellreferenz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LDocumentNo");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LInvoiceNo");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LNoOfDunnings");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mahngebühren");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LTermOfPayment");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrCondition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrInvoiceRemarks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InterneBemerkungen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrInvoiceText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrPeriod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrProjectText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_FälligAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_LetzteZahlung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Bezahlt");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Offen");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Sprache");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ZahlungskonditionBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RechnungsdruckDefinitionAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektLeiterKommasepariert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektMitgliederKommasepariert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjekttypAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektStatusAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KostenträgerAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MandantEinstellungAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankverbindungAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SpracheAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenNr");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KundenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektNr");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Währungssymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstellerGanzerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Erstelldatum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bearbeiter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Änderungsdatum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnungsstatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PdfDateiName");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Vermittler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ERechnungsdefinitionAlsText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ERechnungsempfängerTeilnehmerNr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ERechnungEingereichtAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ERechnungLog");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnIcon", 0);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            this.mContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemEigenschaften = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemBearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemZahlungseingangVerbuchen = new System.Windows.Forms.ToolStripMenuItem();
            this.archivdateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemArchivdateiAnzeigen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemArchivdateiErzeugen = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemArchivdateiLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemArchivdateienExportieren = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemStatusÄndern = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemMahnungAuslösen = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemMahnungDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemMahnungVersenden = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemMahnstatusZurücksetzen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemZeigeKunde = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemZeigeProjekt = new System.Windows.Forms.ToolStripMenuItem();
            this.mButtonEMailZuRechnung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemDruckenReportsWählen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemAllesMarkieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemDruckvorschauTabelle = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemDruckenTabelle = new System.Windows.Forms.ToolStripMenuItem();
            this.mGridRechnungen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSourceRechnungen = new System.Windows.Forms.BindingSource(this.components);
            this.mContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGridRechnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRechnungen)).BeginInit();
            this.SuspendLayout();
            // 
            // mContextMenuStrip
            // 
            this.mContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemEigenschaften,
            this.toolStripSeparator4,
            this.mMenuItemBearbeiten,
            this.mMenuItemLöschen,
            this.mMenuItemZahlungseingangVerbuchen,
            this.archivdateiToolStripMenuItem,
            this.mMenuItemStatusÄndern,
            this.toolStripSeparator5,
            this.mMenuItemMahnungAuslösen,
            this.mMenuItemMahnungDrucken,
            this.mMenuItemMahnungVersenden,
            this.mMenuItemMahnstatusZurücksetzen,
            this.toolStripSeparator1,
            this.mMenuItemZeigeKunde,
            this.mMenuItemZeigeProjekt,
            this.mButtonEMailZuRechnung,
            this.toolStripSeparator3,
            this.mMenuItemDruckvorschau,
            this.mMenuItemDrucken,
            this.mMenuItemDruckenReportsWählen,
            this.toolStripSeparator2,
            this.mMenuItemAllesMarkieren,
            this.toolStripSeparator6,
            this.mMenuItemDruckvorschauTabelle,
            this.mMenuItemDruckenTabelle});
            this.mContextMenuStrip.Name = "mContextMenuStrip";
            resources.ApplyResources(this.mContextMenuStrip, "mContextMenuStrip");
            // 
            // mMenuItemEigenschaften
            // 
            resources.ApplyResources(this.mMenuItemEigenschaften, "mMenuItemEigenschaften");
            this.mMenuItemEigenschaften.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
            this.mMenuItemEigenschaften.Name = "mMenuItemEigenschaften";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // mMenuItemBearbeiten
            // 
            this.mMenuItemBearbeiten.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.rechnungserstellung_16;
            this.mMenuItemBearbeiten.Name = "mMenuItemBearbeiten";
            resources.ApplyResources(this.mMenuItemBearbeiten, "mMenuItemBearbeiten");
            // 
            // mMenuItemLöschen
            // 
            this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            this.mMenuItemLöschen.Name = "mMenuItemLöschen";
            resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
            // 
            // mMenuItemZahlungseingangVerbuchen
            // 
            this.mMenuItemZahlungseingangVerbuchen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zahlung_16;
            this.mMenuItemZahlungseingangVerbuchen.Name = "mMenuItemZahlungseingangVerbuchen";
            resources.ApplyResources(this.mMenuItemZahlungseingangVerbuchen, "mMenuItemZahlungseingangVerbuchen");
            // 
            // archivdateiToolStripMenuItem
            // 
            this.archivdateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemArchivdateiAnzeigen,
            this.toolStripSeparator7,
            this.mMenuItemArchivdateiErzeugen,
            this.mMenuItemArchivdateiLöschen,
            this.toolStripSeparator8,
            this.mMenuItemArchivdateienExportieren});
            this.archivdateiToolStripMenuItem.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.icon_pdf_16;
            this.archivdateiToolStripMenuItem.Name = "archivdateiToolStripMenuItem";
            resources.ApplyResources(this.archivdateiToolStripMenuItem, "archivdateiToolStripMenuItem");
            // 
            // mMenuItemArchivdateiAnzeigen
            // 
            this.mMenuItemArchivdateiAnzeigen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
            this.mMenuItemArchivdateiAnzeigen.Name = "mMenuItemArchivdateiAnzeigen";
            resources.ApplyResources(this.mMenuItemArchivdateiAnzeigen, "mMenuItemArchivdateiAnzeigen");
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // mMenuItemArchivdateiErzeugen
            // 
            this.mMenuItemArchivdateiErzeugen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.neu_16;
            this.mMenuItemArchivdateiErzeugen.Name = "mMenuItemArchivdateiErzeugen";
            resources.ApplyResources(this.mMenuItemArchivdateiErzeugen, "mMenuItemArchivdateiErzeugen");
            // 
            // mMenuItemArchivdateiLöschen
            // 
            this.mMenuItemArchivdateiLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            this.mMenuItemArchivdateiLöschen.Name = "mMenuItemArchivdateiLöschen";
            resources.ApplyResources(this.mMenuItemArchivdateiLöschen, "mMenuItemArchivdateiLöschen");
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // mMenuItemArchivdateienExportieren
            // 
            this.mMenuItemArchivdateienExportieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.icon_pdf_16;
            this.mMenuItemArchivdateienExportieren.Name = "mMenuItemArchivdateienExportieren";
            resources.ApplyResources(this.mMenuItemArchivdateienExportieren, "mMenuItemArchivdateienExportieren");
            // 
            // mMenuItemStatusÄndern
            // 
            this.mMenuItemStatusÄndern.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.rechnungsstatus_16;
            this.mMenuItemStatusÄndern.Name = "mMenuItemStatusÄndern";
            resources.ApplyResources(this.mMenuItemStatusÄndern, "mMenuItemStatusÄndern");
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // mMenuItemMahnungAuslösen
            // 
            this.mMenuItemMahnungAuslösen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mahnung_16;
            this.mMenuItemMahnungAuslösen.Name = "mMenuItemMahnungAuslösen";
            resources.ApplyResources(this.mMenuItemMahnungAuslösen, "mMenuItemMahnungAuslösen");
            // 
            // mMenuItemMahnungDrucken
            // 
            this.mMenuItemMahnungDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            this.mMenuItemMahnungDrucken.Name = "mMenuItemMahnungDrucken";
            resources.ApplyResources(this.mMenuItemMahnungDrucken, "mMenuItemMahnungDrucken");
            // 
            // mMenuItemMahnungVersenden
            // 
            this.mMenuItemMahnungVersenden.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.email_16;
            this.mMenuItemMahnungVersenden.Name = "mMenuItemMahnungVersenden";
            resources.ApplyResources(this.mMenuItemMahnungVersenden, "mMenuItemMahnungVersenden");
            // 
            // mMenuItemMahnstatusZurücksetzen
            // 
            this.mMenuItemMahnstatusZurücksetzen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mahnung_16;
            this.mMenuItemMahnstatusZurücksetzen.Name = "mMenuItemMahnstatusZurücksetzen";
            resources.ApplyResources(this.mMenuItemMahnstatusZurücksetzen, "mMenuItemMahnstatusZurücksetzen");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mMenuItemZeigeKunde
            // 
            this.mMenuItemZeigeKunde.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kunde_16;
            this.mMenuItemZeigeKunde.Name = "mMenuItemZeigeKunde";
            resources.ApplyResources(this.mMenuItemZeigeKunde, "mMenuItemZeigeKunde");
            // 
            // mMenuItemZeigeProjekt
            // 
            this.mMenuItemZeigeProjekt.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_16;
            this.mMenuItemZeigeProjekt.Name = "mMenuItemZeigeProjekt";
            resources.ApplyResources(this.mMenuItemZeigeProjekt, "mMenuItemZeigeProjekt");
            // 
            // mButtonEMailZuRechnung
            // 
            this.mButtonEMailZuRechnung.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.email_16;
            this.mButtonEMailZuRechnung.Name = "mButtonEMailZuRechnung";
            resources.ApplyResources(this.mButtonEMailZuRechnung, "mButtonEMailZuRechnung");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // mMenuItemDruckvorschau
            // 
            this.mMenuItemDruckvorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
            this.mMenuItemDruckvorschau.Name = "mMenuItemDruckvorschau";
            resources.ApplyResources(this.mMenuItemDruckvorschau, "mMenuItemDruckvorschau");
            // 
            // mMenuItemDrucken
            // 
            this.mMenuItemDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            this.mMenuItemDrucken.Name = "mMenuItemDrucken";
            resources.ApplyResources(this.mMenuItemDrucken, "mMenuItemDrucken");
            // 
            // mMenuItemDruckenReportsWählen
            // 
            this.mMenuItemDruckenReportsWählen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            this.mMenuItemDruckenReportsWählen.Name = "mMenuItemDruckenReportsWählen";
            resources.ApplyResources(this.mMenuItemDruckenReportsWählen, "mMenuItemDruckenReportsWählen");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mMenuItemAllesMarkieren
            // 
            this.mMenuItemAllesMarkieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.alles_auswählen_16;
            this.mMenuItemAllesMarkieren.Name = "mMenuItemAllesMarkieren";
            resources.ApplyResources(this.mMenuItemAllesMarkieren, "mMenuItemAllesMarkieren");
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // mMenuItemDruckvorschauTabelle
            // 
            this.mMenuItemDruckvorschauTabelle.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
            this.mMenuItemDruckvorschauTabelle.Name = "mMenuItemDruckvorschauTabelle";
            resources.ApplyResources(this.mMenuItemDruckvorschauTabelle, "mMenuItemDruckvorschauTabelle");
            // 
            // mMenuItemDruckenTabelle
            // 
            this.mMenuItemDruckenTabelle.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            this.mMenuItemDruckenTabelle.Name = "mMenuItemDruckenTabelle";
            resources.ApplyResources(this.mMenuItemDruckenTabelle, "mMenuItemDruckenTabelle");
            // 
            // mGridRechnungen
            // 
            this.mGridRechnungen.ContextMenuStrip = this.mContextMenuStrip;
            this.mGridRechnungen.DataSource = this.mBindingSourceRechnungen;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            this.mGridRechnungen.DisplayLayout.Appearance = appearance1;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn9.Header.Caption = resources.GetString("resource.Caption");
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance2, "appearance2");
            ultraGridColumn2.CellAppearance = appearance2;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(ultraGridColumn2, "ultraGridColumn2");
            resources.ApplyResources(appearance3, "appearance3");
            ultraGridColumn2.Header.Appearance = appearance3;
            ultraGridColumn2.Header.Caption = resources.GetString("resource.Caption1");
            ultraGridColumn2.Header.VisiblePosition = 16;
            ultraGridColumn2.Width = 96;
            ultraGridColumn2.ForceApplyResources = "";
            ultraGridColumn57.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance4, "appearance4");
            ultraGridColumn57.CellAppearance = appearance4;
            ultraGridColumn57.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn57.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            resources.ApplyResources(ultraGridColumn57, "ultraGridColumn57");
            resources.ApplyResources(appearance5, "appearance5");
            ultraGridColumn57.Header.Appearance = appearance5;
            resources.ApplyResources(ultraGridColumn57.Header, "ultraGridColumn57.Header");
            ultraGridColumn57.Header.VisiblePosition = 15;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn57.Width = 96;
            ultraGridColumn57.ForceApplyResources = "|Header";
            ultraGridColumn58.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance6, "appearance6");
            ultraGridColumn58.CellAppearance = appearance6;
            ultraGridColumn58.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(ultraGridColumn58, "ultraGridColumn58");
            resources.ApplyResources(appearance7, "appearance7");
            ultraGridColumn58.Header.Appearance = appearance7;
            resources.ApplyResources(ultraGridColumn58.Header, "ultraGridColumn58.Header");
            ultraGridColumn58.Header.VisiblePosition = 27;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn58.ForceApplyResources = "|Header";
            ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance8, "appearance8");
            ultraGridColumn59.CellAppearance = appearance8;
            ultraGridColumn59.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(ultraGridColumn59, "ultraGridColumn59");
            resources.ApplyResources(appearance9, "appearance9");
            ultraGridColumn59.Header.Appearance = appearance9;
            resources.ApplyResources(ultraGridColumn59.Header, "ultraGridColumn59.Header");
            ultraGridColumn59.Header.VisiblePosition = 28;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn59.ForceApplyResources = "|Header";
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn4.Header.Caption = resources.GetString("resource.Caption2");
            ultraGridColumn4.Header.VisiblePosition = 12;
            ultraGridColumn4.Width = 101;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn7.Header.Caption = resources.GetString("resource.Caption3");
            ultraGridColumn7.Header.VisiblePosition = 20;
            ultraGridColumn7.Width = 73;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn3.Header.Caption = resources.GetString("resource.Caption4");
            ultraGridColumn3.Header.VisiblePosition = 14;
            ultraGridColumn60.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn60.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            ultraGridColumn60.Header.VisiblePosition = 6;
            ultraGridColumn60.Hidden = true;
            resources.ApplyResources(ultraGridColumn60.Header, "ultraGridColumn42.Header");
            ultraGridColumn60.ForceApplyResources = "Header";
            ultraGridColumn61.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn61.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn61.Header.VisiblePosition = 8;
            ultraGridColumn61.Hidden = true;
            resources.ApplyResources(ultraGridColumn61.Header, "ultraGridColumn43.Header");
            ultraGridColumn61.ForceApplyResources = "Header";
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance10, "appearance10");
            ultraGridColumn1.CellAppearance = appearance10;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(appearance11, "appearance11");
            ultraGridColumn1.Header.Appearance = appearance11;
            ultraGridColumn1.Header.Caption = resources.GetString("resource.Caption5");
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance12, "appearance12");
            ultraGridColumn10.CellAppearance = appearance12;
            ultraGridColumn10.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(appearance13, "appearance13");
            ultraGridColumn10.Header.Appearance = appearance13;
            ultraGridColumn10.Header.Caption = resources.GetString("resource.Caption6");
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance14, "appearance14");
            ultraGridColumn5.CellAppearance = appearance14;
            ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(appearance15, "appearance15");
            ultraGridColumn5.Header.Appearance = appearance15;
            ultraGridColumn5.Header.Caption = resources.GetString("resource.Caption7");
            ultraGridColumn5.Header.ToolTipText = resources.GetString("resource.ToolTipText");
            ultraGridColumn5.Header.VisiblePosition = 21;
            ultraGridColumn5.Width = 96;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance16, "appearance16");
            ultraGridColumn17.CellAppearance = appearance16;
            ultraGridColumn17.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(ultraGridColumn17, "ultraGridColumn56");
            ultraGridColumn17.Header.VisiblePosition = 22;
            resources.ApplyResources(ultraGridColumn17.Header, "ultraGridColumn56.Header");
            ultraGridColumn17.ForceApplyResources = "|Header";
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance17, "appearance17");
            ultraGridColumn20.CellAppearance = appearance17;
            ultraGridColumn20.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(appearance18, "appearance18");
            ultraGridColumn20.Header.Appearance = appearance18;
            ultraGridColumn20.Header.Caption = resources.GetString("resource.Caption8");
            ultraGridColumn20.Header.VisiblePosition = 36;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn38.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn38.Header.Caption = resources.GetString("resource.Caption9");
            ultraGridColumn38.Header.VisiblePosition = 38;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn39.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn39.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn39.Header.Caption = resources.GetString("resource.Caption10");
            ultraGridColumn39.Header.VisiblePosition = 37;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn45.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn45.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn45.Header.Caption = resources.GetString("resource.Caption11");
            ultraGridColumn45.Header.VisiblePosition = 40;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn52.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn52.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn52.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            resources.ApplyResources(ultraGridColumn52.Header, "ultraGridColumn52.Header");
            ultraGridColumn52.Header.VisiblePosition = 42;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn52.ForceApplyResources = "Header";
            ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn42.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn42.Header.Caption = resources.GetString("resource.Caption12");
            ultraGridColumn42.Header.VisiblePosition = 43;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn46.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn46.Header.Caption = resources.GetString("resource.Caption13");
            ultraGridColumn46.Header.VisiblePosition = 44;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn47.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn47.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn47.Header.Caption = resources.GetString("resource.Caption14");
            ultraGridColumn47.Header.VisiblePosition = 45;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn15.Header.Caption = resources.GetString("resource.Caption15");
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn15.Width = 70;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn16.Header.Caption = resources.GetString("resource.Caption16");
            ultraGridColumn16.Header.VisiblePosition = 19;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance19, "appearance19");
            ultraGridColumn18.CellAppearance = appearance19;
            ultraGridColumn18.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(ultraGridColumn18, "ultraGridColumn18");
            resources.ApplyResources(appearance20, "appearance20");
            ultraGridColumn18.Header.Appearance = appearance20;
            ultraGridColumn18.Header.Caption = resources.GetString("resource.Caption17");
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Width = 77;
            ultraGridColumn18.ForceApplyResources = "";
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance21, "appearance21");
            ultraGridColumn19.CellAppearance = appearance21;
            ultraGridColumn19.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(ultraGridColumn19, "ultraGridColumn19");
            resources.ApplyResources(appearance22, "appearance22");
            ultraGridColumn19.Header.Appearance = appearance22;
            ultraGridColumn19.Header.Caption = resources.GetString("resource.Caption18");
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Width = 77;
            ultraGridColumn19.ForceApplyResources = "";
            ultraGridColumn53.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn53.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn53.Header.Caption = resources.GetString("resource.Caption19");
            ultraGridColumn53.Header.VisiblePosition = 46;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn21.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn21.Header.VisiblePosition = 47;
            ultraGridColumn21.Hidden = true;
            resources.ApplyResources(ultraGridColumn21.Header, "ultraGridColumn21.Header");
            ultraGridColumn21.ForceApplyResources = "Header";
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn37.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn37.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn37.Header.Caption = resources.GetString("resource.Caption20");
            ultraGridColumn37.Header.VisiblePosition = 33;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn49.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(ultraGridColumn49.Header, "ultraGridColumn47.Header");
            ultraGridColumn49.Header.VisiblePosition = 34;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn49.ForceApplyResources = "Header";
            ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn48.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(ultraGridColumn48.Header, "ultraGridColumn48.Header");
            ultraGridColumn48.Header.VisiblePosition = 35;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn48.ForceApplyResources = "Header";
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn26.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn26.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn26.Header.Caption = resources.GetString("resource.Caption21");
            ultraGridColumn26.Header.VisiblePosition = 31;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn32.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn32.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            resources.ApplyResources(ultraGridColumn32.Header, "ultraGridColumn49.Header");
            ultraGridColumn32.Header.VisiblePosition = 30;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.ForceApplyResources = "Header";
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn22.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn22.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn22.Header.Caption = resources.GetString("resource.Caption22");
            ultraGridColumn22.Header.VisiblePosition = 32;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn44.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn44.Header.Caption = resources.GetString("resource.Caption23");
            ultraGridColumn44.Header.VisiblePosition = 4;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn50.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(ultraGridColumn50.Header, "ultraGridColumn50.Header");
            ultraGridColumn50.Header.VisiblePosition = 39;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn50.ForceApplyResources = "Header";
            ultraGridColumn51.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn51.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(ultraGridColumn51.Header, "ultraGridColumn51.Header");
            ultraGridColumn51.Header.VisiblePosition = 41;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn51.ForceApplyResources = "Header";
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance23, "appearance23");
            ultraGridColumn23.CellAppearance = appearance23;
            ultraGridColumn23.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(appearance24, "appearance24");
            ultraGridColumn23.Header.Appearance = appearance24;
            ultraGridColumn23.Header.Caption = resources.GetString("resource.Caption24");
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn23.Width = 83;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn24.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn24.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn24.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn24.Header.Caption = resources.GetString("resource.Caption25");
            ultraGridColumn24.Header.VisiblePosition = 9;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            resources.ApplyResources(appearance25, "appearance25");
            ultraGridColumn11.CellAppearance = appearance25;
            ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(appearance26, "appearance26");
            ultraGridColumn11.Header.Appearance = appearance26;
            ultraGridColumn11.Header.Caption = resources.GetString("resource.Caption26");
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn27.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn27.Header.Caption = resources.GetString("resource.Caption27");
            ultraGridColumn27.Header.VisiblePosition = 11;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn28.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn28.Header.Caption = resources.GetString("resource.Caption28");
            ultraGridColumn28.Header.VisiblePosition = 48;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn29.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn29.Header.Caption = resources.GetString("resource.Caption29");
            ultraGridColumn29.Header.VisiblePosition = 23;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn30.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(ultraGridColumn30, "ultraGridColumn53");
            ultraGridColumn30.Header.VisiblePosition = 24;
            ultraGridColumn30.Hidden = true;
            resources.ApplyResources(ultraGridColumn30.Header, "ultraGridColumn53.Header");
            ultraGridColumn30.ForceApplyResources = "|Header";
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn31.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn31.Header.VisiblePosition = 25;
            ultraGridColumn31.Hidden = true;
            resources.ApplyResources(ultraGridColumn31.Header, "ultraGridColumn54.Header");
            ultraGridColumn31.ForceApplyResources = "Header";
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn34.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            resources.ApplyResources(ultraGridColumn34, "ultraGridColumn55");
            ultraGridColumn34.Header.VisiblePosition = 26;
            ultraGridColumn34.Hidden = true;
            resources.ApplyResources(ultraGridColumn34.Header, "ultraGridColumn55.Header");
            ultraGridColumn34.ForceApplyResources = "|Header";
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn35.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn35.Header.VisiblePosition = 29;
            resources.ApplyResources(ultraGridColumn35.Header, "ultraGridColumn32.Header");
            ultraGridColumn35.ForceApplyResources = "Header";
            ultraGridColumn36.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn36.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance27.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance27.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            appearance27.ForeColor = System.Drawing.Color.Blue;
            appearance27.ImageVAlign = Infragistics.Win.VAlign.Top;
            ultraGridColumn36.CellAppearance = appearance27;
            ultraGridColumn36.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn36.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn36.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn36.Header.Caption = resources.GetString("resource.Caption30");
            ultraGridColumn36.Header.VisiblePosition = 49;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn6.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn6.Header.VisiblePosition = 50;
            ultraGridColumn6.Hidden = true;
            resources.ApplyResources(ultraGridColumn6.Header, "ultraGridColumn44.Header");
            ultraGridColumn6.ForceApplyResources = "Header";
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn25.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn25.Header.Caption = resources.GetString("resource.Caption31");
            ultraGridColumn25.Header.VisiblePosition = 51;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn12.Header.Caption = resources.GetString("resource.Caption32");
            ultraGridColumn12.Header.VisiblePosition = 52;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn33.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn33.Header.Caption = resources.GetString("resource.Caption33");
            ultraGridColumn33.Header.VisiblePosition = 53;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn13.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn13.Header.Caption = resources.GetString("resource.Caption34");
            ultraGridColumn13.Header.VisiblePosition = 54;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn14.Header.VisiblePosition = 56;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn40.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn40.Header.VisiblePosition = 55;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn54.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn54.Header.VisiblePosition = 57;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn55.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn55.Header.VisiblePosition = 58;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn56.Header.VisiblePosition = 59;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance28.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.rechnung_16;
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance28.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn41.CellAppearance = appearance28;
            ultraGridColumn41.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ultraGridColumn41.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FullEditorDisplay;
            resources.ApplyResources(ultraGridColumn41, "ultraGridColumn41");
            ultraGridColumn41.DataType = typeof(object);
            ultraGridColumn41.FilterClearButtonVisible = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn41.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.None;
            ultraGridColumn41.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.None;
            ultraGridColumn41.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            ultraGridColumn41.Header.Caption = resources.GetString("resource.Caption35");
            ultraGridColumn41.Header.VisiblePosition = 0;
            ultraGridColumn41.LockedWidth = true;
            ultraGridColumn41.MaxWidth = 20;
            ultraGridColumn41.MinWidth = 20;
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn41.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            ultraGridColumn41.Width = 20;
            ultraGridColumn41.ForceApplyResources = "";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn2,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn8,
            ultraGridColumn4,
            ultraGridColumn7,
            ultraGridColumn3,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn1,
            ultraGridColumn10,
            ultraGridColumn5,
            ultraGridColumn17,
            ultraGridColumn20,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn45,
            ultraGridColumn52,
            ultraGridColumn42,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn53,
            ultraGridColumn21,
            ultraGridColumn37,
            ultraGridColumn49,
            ultraGridColumn48,
            ultraGridColumn26,
            ultraGridColumn32,
            ultraGridColumn22,
            ultraGridColumn44,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn11,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn6,
            ultraGridColumn25,
            ultraGridColumn12,
            ultraGridColumn33,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn40,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn41});
            ultraGridBand1.Expandable = false;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance29.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            appearance29.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance29.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance29;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption36");
            ultraGridBand1.Override.RowSizingAutoMaxLines = 3;
            this.mGridRechnungen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridRechnungen.DisplayLayout.InterBandSpacing = 10;
            this.mGridRechnungen.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridRechnungen.DisplayLayout.MaxBandDepth = 1;
            this.mGridRechnungen.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridRechnungen.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridRechnungen.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridRechnungen.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance30.BackColor = System.Drawing.Color.DarkGray;
            this.mGridRechnungen.DisplayLayout.Override.AddRowAppearance = appearance30;
            this.mGridRechnungen.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridRechnungen.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridRechnungen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridRechnungen.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridRechnungen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance31.BackColor = System.Drawing.Color.Transparent;
            this.mGridRechnungen.DisplayLayout.Override.CardAreaAppearance = appearance31;
            this.mGridRechnungen.DisplayLayout.Override.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            appearance32.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridRechnungen.DisplayLayout.Override.EditCellAppearance = appearance32;
            this.mGridRechnungen.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridRechnungen.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridRechnungen.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
            this.mGridRechnungen.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridRechnungen.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridRechnungen.DisplayLayout.Override.FilterRowAppearance = appearance33;
            this.mGridRechnungen.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance34.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance34.BackColor2 = System.Drawing.Color.LightGray;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance34, "appearance34");
            appearance34.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridRechnungen.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.mGridRechnungen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance35.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridRechnungen.DisplayLayout.Override.RowAppearance = appearance35;
            appearance36.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridRechnungen.DisplayLayout.Override.RowSelectorAppearance = appearance36;
            this.mGridRechnungen.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.mGridRechnungen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridRechnungen.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridRechnungen.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance37.BackColor = System.Drawing.Color.LightGray;
            appearance37.ForeColor = System.Drawing.Color.Black;
            this.mGridRechnungen.DisplayLayout.Override.SelectedRowAppearance = appearance37;
            this.mGridRechnungen.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.mGridRechnungen.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.mGridRechnungen.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridRechnungen.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridRechnungen.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridRechnungen.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridRechnungen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGridRechnungen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridRechnungen.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGridRechnungen, "mGridRechnungen");
            this.mGridRechnungen.Name = "mGridRechnungen";
            this.mGridRechnungen.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.mGridRechnungen_InitializeLayout);
            this.mGridRechnungen.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridRechnungen_InitializeRow);
            this.mGridRechnungen.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.mGridRechnungen_ClickCell);
            this.mGridRechnungen.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.mGridRechnungen_MouseEnterElement);
            // 
            // mBindingSourceRechnungen
            // 
            this.mBindingSourceRechnungen.DataSource = typeof(Daten.VMRechnung);
            // 
            // RechnungenGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGridRechnungen);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "RechnungenGrid";
            this.mContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGridRechnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceRechnungen)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #region Comparer

        /// <summary>
        /// Inherits Vergleiche from StringNrComparer and implements the non-generic IComparer that
        /// a column's SortComparer accepts; it is assigned to ProjektNr in InitializeLayout.
        /// </summary>
        private class ProjektNrComparer : StringNrComparer, System.Collections.IComparer {
            /// <summary>
            /// The grid passes cells here. The comparison reads ProjektNr from each row's wrapper
            /// rather than the cell value, using the inherited Vergleiche.
            /// </summary>
            public int Compare(object x, object y) {
                // The casts require the grid to pass UltraGridCell objects; any other argument
                // throws InvalidCastException.
                UltraGridCell lZelle1 = (UltraGridCell)x;
                UltraGridCell lZelle2 = (UltraGridCell)y;

                VMRechnung lVMRechnung1 = lZelle1.Row.ListObject as VMRechnung;
                VMRechnung lVMRechnung2 = lZelle2.Row.ListObject as VMRechnung;

                return this.Vergleiche(lVMRechnung1.ProjektNr, lVMRechnung2.ProjektNr);
            }
        }

        /// <summary>
        /// Assigned to the KundenNr column in InitializeLayout.
        /// </summary>
        private class KundenNrComparer : StringNrComparer, System.Collections.IComparer {
            /// <summary>
            /// Same as the project comparer, but reads KundenNr from the wrappers.
            /// </summary>
            public int Compare(object x, object y) {
                // As in ProjektNrComparer, both arguments must be grid cells.
                UltraGridCell lZelle1 = (UltraGridCell)x;
                UltraGridCell lZelle2 = (UltraGridCell)y;

                VMRechnung lVMRechnung1 = lZelle1.Row.ListObject as VMRechnung;
                VMRechnung lVMRechnung2 = lZelle2.Row.ListObject as VMRechnung;

                return this.Vergleiche(lVMRechnung1.KundenNr, lVMRechnung2.KundenNr);
            }
        }
        #endregion
    }
}
