/*
 * Shows bookkeeping invoices in an Infragistics UltraGrid bound through a BindingSource to
 * TInvoice objects, and turns context-menu choices into action requests for its owner. The
 * constructor hands the grid and binding source to BasisGrid. Aktivieren then binds the data,
 * which raises InitializeRow so the unbound customer, project, currency, creator and status cells
 * get filled, and it builds the context menu. DeAktivieren and EntferneDatenquelle set the
 * inherited event-suppression flag before the data goes away, then reset the binding source to the
 * TInvoice type. The two number columns sort through nested comparers that read each row's invoice
 * instead of the cell text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using BC = Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp.Konstanten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Invoice grid for bookkeeping. It binds TInvoice objects, fills the customer, project,
    /// currency, creator and status columns per row, and routes context-menu actions to its owner.
    /// </summary>
    public class FIBURechnungenGrid : BasisGrid
    {
        /// <summary>
        /// InitializeComponent creates the unbound columns with these constants, and InitializeRow
        /// and InitializeLayout look them up by the same constants, so changing a value here keeps
        /// all three places in step.
        /// </summary>
        private const string mSpaltenKeyProjektNr = "ColProjektNr";
        private const string mSpaltenKeyProjekt = "ColProjekt";
        private const string mSpaltenKeyKundenNr = "ColKundenNr";
        private const string mSpaltenKeyKunde = "ColKundenName";
        /// <summary>
        /// The bound Rechnungsstatus and TMasterInvoiceState columns stay hidden. The visible
        /// status text comes from this unbound column, which InitializeRow fills.
        /// </summary>
        private const string mSpaltenKeyRechnungsStatus = "UnboundColumnRechnungsstatus";

        /// <summary>
        /// Created in InitializeComponent, this container owns the context menu strip and the
        /// binding source. Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource mBindingSourceRechnungen;
        private ContextMenuStrip mContextMenuStrip;
        private ToolStripMenuItem mMenuItemBearbeiten;
        private ToolStripMenuItem mMenuItemEigenschaften;
        private ToolStripMenuItem mMenuItemZahlungseingangVerbuchen;
        private ToolStripMenuItem mMenuItemLöschen;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem mMenuItemAllesMarkieren;
        /// <summary>
        /// The base class reaches the grid through the Grid property set in the constructor.
        /// Derived classes and the assembly can also use this field directly.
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
        private ToolStripMenuItem mMenuItemStatusÄndern;
        private ToolStripMenuItem mMenuItemZeigeProjekt;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mMenuItemZeigeKunde;
        private ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// This item and the next act on the whole table, mapped to ZeigeDruckvorschau and Drucke
        /// in Aktivieren. mMenuItemDruckvorschau and mMenuItemDrucken act on invoices instead.
        /// </summary>
        private ToolStripMenuItem mMenuItemDruckvorschauTabelle;
        private ToolStripMenuItem mMenuItemDruckenTabelle;

        /// <summary>
        /// Hands the designer grid and binding source to the base class, which works through these
        /// properties.
        /// </summary>
        public FIBURechnungenGrid()
        {
            // This call has to come first, because the fields handed to the base class on the next
            // lines are created inside it.
            InitializeComponent();

            Grid = mGridRechnungen;
            BindingSource = mBindingSourceRechnungen;
        }

        /// <summary>
        /// Binds the data and builds the context menu. The menu wiring is redone on every
        /// activation.
        /// </summary>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            // Binds only after the base class has taken over the context, so row initialization
            // runs against the current data.
            mGridRechnungen.DataBind();

            #region KontextMenü erzeugen

            // Each activation creates a new KontextMenu over the same designer strip. The items
            // below are mapped to their actions again on that new instance.
            mKontextMenu = new KontextMenu(this, mContextMenuStrip);

            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, mMenuItemEigenschaften);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.BearbeiteRechnung, mMenuItemBearbeiten);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.LöscheRechnung, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZahlungseingangVerbuchen, mMenuItemZahlungseingangVerbuchen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeKunde, mMenuItemZeigeKunde);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt, mMenuItemZeigeProjekt);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemDruckvorschauTabelle);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDruckenTabelle);

            // The submenu carries its own action value. The status that is picked is read from the
            // Tag of the chosen entry, which the opening handler sets.
            var subMenuStatus = new KontextSubMenu(ViewAktionAngefordertEventArgs.AktionWert.RechnungsStatusÄndern, mMenuItemStatusÄndern);
            // The placeholder entry gives the status item a drop-down before any statuses are
            // loaded; the opening handler clears it and fills in the real list.
            subMenuStatus.ToolStripMenuItemControl.DropDownItems.Add("…");
            // The flag is passed to KontextSubMenu as it stands. The handler clears the drop-down
            // before filling it, so a repeated run still yields one entry per status.
            subMenuStatus.KontextMenuWirdGeöffnetNurEinmalBehandeln = true;
            // The subscription is made on the fresh KontextSubMenu instance created in this call.
            subMenuStatus.WirdGeöffnet += mKontextSubMenuNeuerRechnungsStatus_WirdGeöffnet;
            mKontextMenu.FügeSubKontextMenuHinzu(subMenuStatus);

            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.MahnungAuslösen, mMenuItemMahnungAuslösen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.MahnungDrucken, mMenuItemMahnungDrucken);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.MahnStatusZurücksetzen, mMenuItemMahnstatusZurücksetzen);

            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnungDruckvorschau, mMenuItemDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.DruckeRechnung, mMenuItemDrucken);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.DruckeRechnungWähleRechnungsdruckDefinition, mMenuItemDruckenReportsWählen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge, mMenuItemAllesMarkieren);

			// The list report may offer plug-ins with different file endings; the single-invoice
			// report below keeps the default.
			var pluginSubMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BC.Liste), typeof(TInvoice), pUnterschiedlicheDateiendungenSindErlaubt: true);
			mKontextMenu.FügeSubKontextMenuHinzu(pluginSubMenu);

            // This submenu is built for the single-invoice report type with the default
            // file-ending rule, so it stays separate from the list submenu above.
            var pluginSubMenuTE = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BC.RechnungEinzel), typeof(TInvoice));
			mKontextMenu.FügeSubKontextMenuHinzu(pluginSubMenuTE);

			#endregion
		}

        public override void DeAktivieren()
        {
            // Set before the data source is removed and the base class deactivates, so nothing
            // reacts to the rows as they are torn down.
            mEreignisseUnterdrücken = true;

            // This calls the override in this class, which also resets the binding source to the
            // TInvoice type and releases the cells before the base class deactivates.
            EntferneDatenquelle();

            base.DeAktivieren();
        }

        #region Öffentliche Eigenschaften

        /// <summary>
        /// The column key comes from the property name, so renaming DebitorenPersonenkontoNr keeps
        /// the key in step. Showing the column means clearing Hidden.
        /// </summary>
        public bool _ZeigeDebitorenPersonenkontoNrSpalte
        {
            get
            {
                // Bands[0] is the only band, since MaxBandDepth is 1 and ViewStyle is SingleBand.
                // The column belongs to the designer layout, so the lookup also works while no
                // data is bound.
                return (!mGridRechnungen.DisplayLayout.Bands[0].Columns[MembersOf<TInvoice>.GetName(x => x.DebitorenPersonenkontoNr)].Hidden);
            }
            set
            {
                // The designer leaves this column visible at position 42, so the getter returns
                // true until something sets false. Setting false sets Hidden to true.
                mGridRechnungen.DisplayLayout.Bands[0].Columns[MembersOf<TInvoice>.GetName(x => x.DebitorenPersonenkontoNr)].Hidden = !value;
            }
        }

		/// <summary>
		/// Works the same way for KostenträgerNr.
		/// </summary>
		public bool _ZeigeKostenträgerNrSpalte
		{
			get
			{
				return (!mGridRechnungen.DisplayLayout.Bands[0].Columns[MembersOf<TInvoice>.GetName(x => x.KostenträgerNr)].Hidden);
			}
			set
			{
				// The designer also leaves KostenträgerNr visible, at position 44. Setting true
				// clears Hidden and setting false hides the column.
				mGridRechnungen.DisplayLayout.Bands[0].Columns[MembersOf<TInvoice>.GetName(x => x.KostenträgerNr)].Hidden = !value;
			}
		}

		#endregion

		/// <summary>
		/// Events are suppressed before the source is removed, so no handlers run on a
		/// half-detached grid.
		/// </summary>
		public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;
            // This runs before the reassignment below, which gives the binding source its TInvoice
            // schema back.
            base.EntferneDatenquelle();
            // Resetting to the type instead of null keeps the TInvoice schema, so the designer
            // columns and keys still resolve while no data is bound.
            mBindingSourceRechnungen.DataSource = typeof(TInvoice);
            // The cell objects of any rows still in the collection are released here, including
            // the values InitializeRow wrote into the unbound columns.
            mGridRechnungen.Rows.DeallocateCells();
        }

        /// <summary>
        /// Matches the grid's extended row selection, so actions may receive several invoices.
        /// </summary>
        public override bool IstMehrfachSelektionMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// The invoice actions listed here are raised to the owner through AktionAngefordert; this
        /// grid does not carry them out itself. Every other action goes to the base class.
        /// </summary>
        public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            // From the context menu, BearbeiteRechnung, LöscheRechnung, ZahlungseingangVerbuchen,
            // Drucke, the three dunning actions, DruckeRechnung,
            // DruckeRechnungWähleRechnungsdruckDefinition and SelektiereAlleEinträge go to the
            // owner. Eigenschaften, ZeigeKunde, ZeigeProjekt, ZeigeDruckvorschau,
            // ZeigeRechnungDruckvorschau and RechnungsStatusÄndern go to the base class.
            switch (pAktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.Drucke:
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
               case ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnung:
               case ViewAktionAngefordertEventArgs.AktionWert.BearbeiteRechnung:
               case ViewAktionAngefordertEventArgs.AktionWert.LöscheRechnung:
                case ViewAktionAngefordertEventArgs.AktionWert.ZahlungseingangVerbuchen:
                case ViewAktionAngefordertEventArgs.AktionWert.MahnungAuslösen:
                case ViewAktionAngefordertEventArgs.AktionWert.MahnStatusZurücksetzen:
                case ViewAktionAngefordertEventArgs.AktionWert.MahnungDrucken:
                case ViewAktionAngefordertEventArgs.AktionWert.DruckeRechnungWähleRechnungsdruckDefinition:
                case ViewAktionAngefordertEventArgs.AktionWert.Exportieren:
                case ViewAktionAngefordertEventArgs.AktionWert.DruckeRechnung:
                    // Only the action value reaches the owner; pObjektFürAktion is not passed on
                    // for these actions.
                    OnAktionAngefordert(new ViewAktionAngefordertEventArgs(pAktion));
                    break;
                default:
                    // Unlike the forwarded cases, the base class receives the object along with
                    // the action.
                    base.FühreAktionAus(pAktion, pObjektFürAktion);
                    break;
            }
        }

        #region EventHandler

        /// <summary>
        /// The project and customer number columns sort by the invoice's number strings through
        /// StringNrComparer, not by the cell's plain text order.
        /// </summary>
        private void mGridRechnungen_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Both comparers ignore the cell values and read the TInvoice from each cell's row, so
            // sorting does not depend on the text that InitializeRow wrote.
            e.Layout.Bands[0].Columns[mSpaltenKeyProjektNr].SortComparer = new ProjektNrComparer();
            e.Layout.Bands[0].Columns[mSpaltenKeyKundenNr].SortComparer = new KundenNrComparer();
        }

        /// <summary>
        /// These columns are unbound, so their values have to be set on every row here; the bound
        /// properties do not fill them.
        /// </summary>
        private void mGridRechnungen_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The base class's row setup runs first, and the unbound values below are written
            // after it.
            InitializeRow(sender, e);

            // The as-cast yields null for any list object that is not a TInvoice. Such a row keeps
            // only the base setup.
            var rechnung = e.Row.ListObject as TInvoice;

            if (rechnung == null)
                return;

            // Kunde, TProject, TMasterCurrency and TEmployee are dereferenced without checks,
            // unlike the status below, so every bound invoice must have them loaded.
            e.Row.Cells[mSpaltenKeyKundenNr].Value = rechnung.Kunde.KundenNr;
            e.Row.Cells[mSpaltenKeyKunde].Value = rechnung.Kunde.KundenName;
            e.Row.Cells[mSpaltenKeyProjektNr].Value = rechnung.TProject.StrProjectNo;
            e.Row.Cells[mSpaltenKeyProjekt].Value = rechnung.TProject.Name;
            // ColWährung and ColErsteller use literal keys instead of constants, so they must
            // match the keys given in InitializeComponent by hand.
            e.Row.Cells["ColWährung"].Value = rechnung.TMasterCurrency.StrCurrency;
            // The designer hides this column, but it is still filled so that it shows a value once
            // it is made visible.
            e.Row.Cells["ColErsteller"].Value = rechnung.TEmployee.GanzerName;
            // An invoice without a status shows an empty cell instead of throwing.
            e.Row.Cells[mSpaltenKeyRechnungsStatus].Value = rechnung.TMasterInvoiceState == null
                ? string.Empty
                : rechnung.TMasterInvoiceState.StrDesignation;
        }

        /// <summary>
        /// The header checkbox changes the checkbox column's cells. Leaving edit mode and calling
        /// UpdateData writes those values to the bound invoices at once, so later actions read the
        /// new state and not a pending edit.
        /// </summary>
        private void mGridRechnungen_AfterHeaderCheckStateChanged(object sender, AfterHeaderCheckStateChangedEventArgs e)
        {
            mGridRechnungen.PerformAction(UltraGridAction.ExitEditMode);
            mGridRechnungen.UpdateData();
        }

        /// <summary>
        /// Builds the status submenu each time it is handled: a "no status" entry first, then the
        /// sorted statuses, each carrying its TMasterInvoiceState in Tag.
        /// </summary>
        private void mKontextSubMenuNeuerRechnungsStatus_WirdGeöffnet(KontextSubMenu pQuelle, KontextSubMenu.KontextSubMenuWirdGeöffnetEventArgs pArgumente)
        {
            mContextMenuStrip.Cursor = Cursors.WaitCursor;
            // The list is loaded anew on each run, so statuses added since the last opening
            // appear.
            List<TMasterInvoiceState> rechnungsstatus = BcRechnungsStatus.Sortiere(BcRechnungsStatus.Liefere(mKontext));

            // Removes the placeholder and any entries from an earlier opening, so no status
            // appears twice.
            pQuelle.ToolStripMenuItemControl.DropDownItems.Clear();

            // Inserted after sorting so the "no status" entry always stays at the top, whatever
            // order Sortiere produces. It carries KeineID instead of a real status ID.
            rechnungsstatus.Insert(0,new TMasterInvoiceState(Strings.ComboBoxKeinRechnungsstatus, Common.Konstanten.KeineID));

            // For example, with two loaded statuses the drop-down ends with three entries: the "no
            // status" entry, then the two in Sortiere's order.
            foreach (var status in rechnungsstatus)
            {
                // The Tag holds the status object that the chosen entry stands for.
                var menueEintrag = pQuelle.ToolStripMenuItemControl.DropDownItems.Add(status.StrDesignation);

                menueEintrag.Tag = status;

                // Adding the entry to DropDownItems only displays it. This call also hands the
                // entry to the KontextSubMenu.
                pQuelle.FügeMenueintragHinzu(menueEintrag);
            }

            mContextMenuStrip.Cursor = Cursors.Default;
        }

		#endregion

        protected override void Dispose(bool disposing)
        {
            // components is created at the start of InitializeComponent, so it is null only if
            // construction failed before that point.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds the designer layout: one band holding the bound TInvoice columns, most of
        /// them hidden and many kept out of the column chooser, plus nine unbound columns with
        /// indices 0 to 8. NewColumnLoadStyle.Hide keeps any property not listed here hidden when
        /// data is bound. Among the columns, only _Exportieren is set to edit on click. It also
        /// carries the header checkbox that AfterHeaderCheckStateChanged handles.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FIBURechnungenGrid));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("TInvoice", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("BezeichnungProjekt");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("BezeichnungProjektDefault");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("BezeichnungZeitleitungen");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("BezeichnungZeitleistungenDefault");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("BezeichnungSpesen");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("BezeichnungSpesenDefault");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("BezeichnungMaterial");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("BezeichnungMaterialDefault");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("BezeichnungPauschalen");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("BezeichnungPauschalenDefault");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("BezeichnungHonorare");
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("BezeichnungHonorareDefault");
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("BezeichnungAkonto");
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("BezeichnungAkontoDefault");
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("BezeichnungZuAbschläge");
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("BezeichnungZuAbschlägeDefault");
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("BezeichnungMWST");
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("BezeichnungMWSTDefault");
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("BelegNr");
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("DebitorenPersonenkontoNr");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("Dokument");
            UltraGridColumn ultraGridColumn22 = new UltraGridColumn("DokumentDateiName");
            UltraGridColumn ultraGridColumn23 = new UltraGridColumn("DokumentStatusUnabhängig");
            UltraGridColumn ultraGridColumn24 = new UltraGridColumn("DokumentZu");
            UltraGridColumn ultraGridColumn25 = new UltraGridColumn("DokumentERechnungAnhangStatusUnabhängig");
            UltraGridColumn ultraGridColumn26 = new UltraGridColumn("DokumentERechnungAnhang");
            UltraGridColumn ultraGridColumn27 = new UltraGridColumn("DokumentERechnungAnhangDateiName");
            UltraGridColumn ultraGridColumn28 = new UltraGridColumn("ERechnungsdefinitionAlsText");
            UltraGridColumn ultraGridColumn29 = new UltraGridColumn("ERechnungsempfängerTeilnehmerNr");
            UltraGridColumn ultraGridColumn30 = new UltraGridColumn("Ersteller");
            UltraGridColumn ultraGridColumn31 = new UltraGridColumn("_ÄnderungDurchSystemVerursacht");
            UltraGridColumn ultraGridColumn32 = new UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
            UltraGridColumn ultraGridColumn33 = new UltraGridColumn("VaterObjektLetzteÄnderung");
            UltraGridColumn ultraGridColumn34 = new UltraGridColumn("VaterObjektLetzterÄnderer");
            UltraGridColumn ultraGridColumn35 = new UltraGridColumn("ErstellerGanzerName");
            UltraGridColumn ultraGridColumn36 = new UltraGridColumn("ID");
            UltraGridColumn ultraGridColumn37 = new UltraGridColumn("KostenträgerAlsText");
            UltraGridColumn ultraGridColumn38 = new UltraGridColumn("KostenträgerNr");
            UltraGridColumn ultraGridColumn39 = new UltraGridColumn("Kunde");
            UltraGridColumn ultraGridColumn40 = new UltraGridColumn("KundenName");
            UltraGridColumn ultraGridColumn41 = new UltraGridColumn("KundenNr");
            UltraGridColumn ultraGridColumn42 = new UltraGridColumn("KundeRechnungsadresse");
            UltraGridColumn ultraGridColumn43 = new UltraGridColumn("LetzteÄnderung");
            UltraGridColumn ultraGridColumn44 = new UltraGridColumn("MandantEinstellungAlsText");
            UltraGridColumn ultraGridColumn45 = new UltraGridColumn("BankverbindungAlsText");
            UltraGridColumn ultraGridColumn46 = new UltraGridColumn("SpracheAlsText");
            UltraGridColumn ultraGridColumn47 = new UltraGridColumn("Mitarbeiter");
            UltraGridColumn ultraGridColumn48 = new UltraGridColumn("ProjektName");
            UltraGridColumn ultraGridColumn49 = new UltraGridColumn("ProjektNr");
            UltraGridColumn ultraGridColumn50 = new UltraGridColumn("ProjekttypAlsText");
            UltraGridColumn ultraGridColumn51 = new UltraGridColumn("RechnungsdruckDefinitionAlsText");
            UltraGridColumn ultraGridColumn52 = new UltraGridColumn("Rechnungsstatus");
            UltraGridColumn ultraGridColumn53 = new UltraGridColumn("Rundungsart");
            UltraGridColumn ultraGridColumn54 = new UltraGridColumn("Währungssymbol");
            UltraGridColumn ultraGridColumn55 = new UltraGridColumn("_AlsGelöschtMarkiert");
            UltraGridColumn ultraGridColumn56 = new UltraGridColumn("_IstNeu");
            UltraGridColumn ultraGridColumn57 = new UltraGridColumn("_Bezahlt");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn58 = new UltraGridColumn("_DatenbankID");
            UltraGridColumn ultraGridColumn59 = new UltraGridColumn("_Ersteller");
            UltraGridColumn ultraGridColumn60 = new UltraGridColumn("_Exportieren");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn61 = new UltraGridColumn("_FälligAm");
            UltraGridColumn ultraGridColumn62 = new UltraGridColumn("_LetzteZahlung");
            UltraGridColumn ultraGridColumn63 = new UltraGridColumn("_Offen");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn64 = new UltraGridColumn("_Sprache");
            UltraGridColumn ultraGridColumn65 = new UltraGridColumn("_Währung");
            UltraGridColumn ultraGridColumn66 = new UltraGridColumn("_Zahlungskondition");
            UltraGridColumn ultraGridColumn67 = new UltraGridColumn("_ZahlungskonditionBezeichnung");
            UltraGridColumn ultraGridColumn68 = new UltraGridColumn("QRKontoZahlbarAnIBAN");
            UltraGridColumn ultraGridColumn69 = new UltraGridColumn("QR_Referenz_ID");
            UltraGridColumn ultraGridColumn70 = new UltraGridColumn("QRKontoZahlbarAnName");
            UltraGridColumn ultraGridColumn71 = new UltraGridColumn("QRKontoZahlbarAnStrassePostfach");
            UltraGridColumn ultraGridColumn72 = new UltraGridColumn("QRKontoZahlbarAnHausnummer");
            UltraGridColumn ultraGridColumn73 = new UltraGridColumn("QRKontoZahlbarAnPLZ");
            UltraGridColumn ultraGridColumn74 = new UltraGridColumn("QRKontoZahlbarAnOrt");
            UltraGridColumn ultraGridColumn75 = new UltraGridColumn("QRKontoZahlbarISO_Ländercode");
            UltraGridColumn ultraGridColumn76 = new UltraGridColumn("IDalsText");
            UltraGridColumn ultraGridColumn77 = new UltraGridColumn("TypAlsText");
            UltraGridColumn ultraGridColumn78 = new UltraGridColumn("ObjektBezeichnung");
            UltraGridColumn ultraGridColumn79 = new UltraGridColumn("AnzuzeigenderText");
            UltraGridColumn ultraGridColumn80 = new UltraGridColumn("LInvoiceID");
            UltraGridColumn ultraGridColumn81 = new UltraGridColumn("LInvoiceNo");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn82 = new UltraGridColumn("LCurrencyID");
            UltraGridColumn ultraGridColumn83 = new UltraGridColumn("LLanguageID");
            UltraGridColumn ultraGridColumn84 = new UltraGridColumn("LCreatorID");
            UltraGridColumn ultraGridColumn85 = new UltraGridColumn("LProjectID");
            UltraGridColumn ultraGridColumn86 = new UltraGridColumn("BankverbindungID");
            UltraGridColumn ultraGridColumn87 = new UltraGridColumn("DtPerDate");
            UltraGridColumn ultraGridColumn88 = new UltraGridColumn("DtInvoiceDate");
            UltraGridColumn ultraGridColumn89 = new UltraGridColumn("DecAmount");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn90 = new UltraGridColumn("Mahngebühren");
            UltraGridColumn ultraGridColumn91 = new UltraGridColumn("StrAddress");
            UltraGridColumn ultraGridColumn92 = new UltraGridColumn("StrInvoiceText");
            UltraGridColumn ultraGridColumn93 = new UltraGridColumn("StrInvoiceRemarks");
            UltraGridColumn ultraGridColumn94 = new UltraGridColumn("DtLastDunning");
            UltraGridColumn ultraGridColumn95 = new UltraGridColumn("LNoOfDunnings");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn96 = new UltraGridColumn("StrCondition");
            UltraGridColumn ultraGridColumn97 = new UltraGridColumn("LTermOfPayment");
            UltraGridColumn ultraGridColumn98 = new UltraGridColumn("LDocumentNo");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn99 = new UltraGridColumn("DecCurFactor");
            UltraGridColumn ultraGridColumn100 = new UltraGridColumn("StrTimeServices");
            UltraGridColumn ultraGridColumn101 = new UltraGridColumn("StrExpServices");
            UltraGridColumn ultraGridColumn102 = new UltraGridColumn("StrMatServices");
            UltraGridColumn ultraGridColumn103 = new UltraGridColumn("StrLumpSums");
            UltraGridColumn ultraGridColumn104 = new UltraGridColumn("StrFees");
            UltraGridColumn ultraGridColumn105 = new UltraGridColumn("StrProjectLabel");
            UltraGridColumn ultraGridColumn106 = new UltraGridColumn("StrAccPayments");
            UltraGridColumn ultraGridColumn107 = new UltraGridColumn("BBeforev300");
            UltraGridColumn ultraGridColumn108 = new UltraGridColumn("LInvoiceRptDefinitionID");
            UltraGridColumn ultraGridColumn109 = new UltraGridColumn("StrTaxRate");
            UltraGridColumn ultraGridColumn110 = new UltraGridColumn("LMasterInvoiceStateID");
            UltraGridColumn ultraGridColumn111 = new UltraGridColumn("StrProjectText");
            UltraGridColumn ultraGridColumn112 = new UltraGridColumn("StrPeriod");
            UltraGridColumn ultraGridColumn113 = new UltraGridColumn("TinRundungsart");
            UltraGridColumn ultraGridColumn114 = new UltraGridColumn("SummeZahlungen");
            UltraGridColumn ultraGridColumn115 = new UltraGridColumn("LetzteZahlung");
            UltraGridColumn ultraGridColumn116 = new UltraGridColumn("Bestellreferenz");
            UltraGridColumn ultraGridColumn117 = new UltraGridColumn("Bestelldatum");
            UltraGridColumn ultraGridColumn118 = new UltraGridColumn("ERechnungEingereichtAm");
            UltraGridColumn ultraGridColumn119 = new UltraGridColumn("ERechnung_Log");
            UltraGridColumn ultraGridColumn120 = new UltraGridColumn("ZuAbschlaege");
            UltraGridColumn ultraGridColumn121 = new UltraGridColumn("ZahlungspflichtigerName");
            UltraGridColumn ultraGridColumn122 = new UltraGridColumn("ZahlungspflichtigerAdresse1");
            UltraGridColumn ultraGridColumn123 = new UltraGridColumn("ZahlungspflichtigerPLZ");
            UltraGridColumn ultraGridColumn124 = new UltraGridColumn("ZahlungspflichtigerOrt");
            UltraGridColumn ultraGridColumn125 = new UltraGridColumn("ZahlungspflichtigerISO_Ländercode");
            UltraGridColumn ultraGridColumn126 = new UltraGridColumn("InterneBemerkungen");
            UltraGridColumn ultraGridColumn127 = new UltraGridColumn("ErstelltAm");
            UltraGridColumn ultraGridColumn128 = new UltraGridColumn("LetzterÄnderer");
            UltraGridColumn ultraGridColumn129 = new UltraGridColumn("LetzteÄnderungAm");
            UltraGridColumn ultraGridColumn130 = new UltraGridColumn("PdfArchivdateiname");
            UltraGridColumn ultraGridColumn131 = new UltraGridColumn("Dokumente");
            UltraGridColumn ultraGridColumn132 = new UltraGridColumn("DokumenteERechnungAnhang");
            UltraGridColumn ultraGridColumn133 = new UltraGridColumn("AkontoBelastungenDB");
            UltraGridColumn ultraGridColumn134 = new UltraGridColumn("AkontoGutschriftenDB");
            UltraGridColumn ultraGridColumn135 = new UltraGridColumn("TEmployee");
            UltraGridColumn ultraGridColumn136 = new UltraGridColumn("tExpenseServices");
            UltraGridColumn ultraGridColumn137 = new UltraGridColumn("HonorareDB");
            UltraGridColumn ultraGridColumn138 = new UltraGridColumn("tInvCurFactors");
            UltraGridColumn ultraGridColumn139 = new UltraGridColumn("TInvoiceRptDefinition");
            UltraGridColumn ultraGridColumn140 = new UltraGridColumn("tLumpSums");
            UltraGridColumn ultraGridColumn141 = new UltraGridColumn("tMaterialServices");
            UltraGridColumn ultraGridColumn142 = new UltraGridColumn("tPayments");
            UltraGridColumn ultraGridColumn143 = new UltraGridColumn("tTimeServices");
            UltraGridColumn ultraGridColumn144 = new UltraGridColumn("TLanguage");
            UltraGridColumn ultraGridColumn145 = new UltraGridColumn("TMasterCurrency");
            UltraGridColumn ultraGridColumn146 = new UltraGridColumn("TMasterInvoiceState");
            UltraGridColumn ultraGridColumn147 = new UltraGridColumn("TProject");
            UltraGridColumn ultraGridColumn148 = new UltraGridColumn("Bankverbindung");
            UltraGridColumn ultraGridColumn149 = new UltraGridColumn(mSpaltenKeyKundenNr, 0);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn150 = new UltraGridColumn(mSpaltenKeyKunde, 1);
            UltraGridColumn ultraGridColumn151 = new UltraGridColumn(mSpaltenKeyProjekt, 2);
            UltraGridColumn ultraGridColumn152 = new UltraGridColumn("ColStatus", 3);
            UltraGridColumn ultraGridColumn153 = new UltraGridColumn("UnboundColumnIcon", 4);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn154 = new UltraGridColumn(mSpaltenKeyProjektNr, 5);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn155 = new UltraGridColumn("ColWährung", 6);
            UltraGridColumn ultraGridColumn156 = new UltraGridColumn("ColErsteller", 7);
            UltraGridColumn ultraGridColumn157 = new UltraGridColumn(mSpaltenKeyRechnungsStatus, 8);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            mContextMenuStrip = new ContextMenuStrip(components);
            mMenuItemEigenschaften = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            mMenuItemBearbeiten = new ToolStripMenuItem();
            mMenuItemLöschen = new ToolStripMenuItem();
            mMenuItemZahlungseingangVerbuchen = new ToolStripMenuItem();
            mMenuItemStatusÄndern = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            mMenuItemMahnungAuslösen = new ToolStripMenuItem();
            mMenuItemMahnungDrucken = new ToolStripMenuItem();
            mMenuItemMahnstatusZurücksetzen = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            mMenuItemZeigeKunde = new ToolStripMenuItem();
            mMenuItemZeigeProjekt = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            mMenuItemDruckvorschau = new ToolStripMenuItem();
            mMenuItemDrucken = new ToolStripMenuItem();
            mMenuItemDruckenReportsWählen = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            mMenuItemAllesMarkieren = new ToolStripMenuItem();
            toolStripSeparator6 = new ToolStripSeparator();
            mMenuItemDruckvorschauTabelle = new ToolStripMenuItem();
            mMenuItemDruckenTabelle = new ToolStripMenuItem();
            mGridRechnungen = new UltraGrid();
            mBindingSourceRechnungen = new System.Windows.Forms.BindingSource(components);
            mContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mGridRechnungen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mBindingSourceRechnungen).BeginInit();
            SuspendLayout();
            // 
            // mContextMenuStrip
            // 
            mContextMenuStrip.Items.AddRange(new ToolStripItem[] {
                mMenuItemEigenschaften,
                toolStripSeparator4,
                mMenuItemBearbeiten,
                mMenuItemLöschen,
                mMenuItemZahlungseingangVerbuchen,
                mMenuItemStatusÄndern,
                toolStripSeparator5,
                mMenuItemMahnungAuslösen,
                mMenuItemMahnungDrucken,
                mMenuItemMahnstatusZurücksetzen,
                toolStripSeparator1,
                mMenuItemZeigeKunde,
                mMenuItemZeigeProjekt,
                toolStripSeparator3,
                mMenuItemDruckvorschau,
                mMenuItemDrucken,
                mMenuItemDruckenReportsWählen,
                toolStripSeparator2,
                mMenuItemAllesMarkieren,
                toolStripSeparator6,
                mMenuItemDruckvorschauTabelle,
                mMenuItemDruckenTabelle});
            mContextMenuStrip.Name = "mContextMenuStrip";
            resources.ApplyResources(mContextMenuStrip, "mContextMenuStrip");
            // 
            // mMenuItemEigenschaften
            // 
            resources.ApplyResources(mMenuItemEigenschaften, "mMenuItemEigenschaften");
            mMenuItemEigenschaften.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
            mMenuItemEigenschaften.Name = "mMenuItemEigenschaften";
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(toolStripSeparator4, "toolStripSeparator4");
            // 
            // mMenuItemBearbeiten
            // 
            mMenuItemBearbeiten.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.rechnungserstellung_16;
            mMenuItemBearbeiten.Name = "mMenuItemBearbeiten";
            resources.ApplyResources(mMenuItemBearbeiten, "mMenuItemBearbeiten");
            // 
            // mMenuItemLöschen
            // 
            mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            mMenuItemLöschen.Name = "mMenuItemLöschen";
            resources.ApplyResources(mMenuItemLöschen, "mMenuItemLöschen");
            // 
            // mMenuItemZahlungseingangVerbuchen
            // 
            mMenuItemZahlungseingangVerbuchen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zahlung_16;
            mMenuItemZahlungseingangVerbuchen.Name = "mMenuItemZahlungseingangVerbuchen";
            resources.ApplyResources(mMenuItemZahlungseingangVerbuchen, "mMenuItemZahlungseingangVerbuchen");
            // 
            // mMenuItemStatusÄndern
            // 
            mMenuItemStatusÄndern.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.rechnungsstatus_16;
            mMenuItemStatusÄndern.Name = "mMenuItemStatusÄndern";
            resources.ApplyResources(mMenuItemStatusÄndern, "mMenuItemStatusÄndern");
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(toolStripSeparator5, "toolStripSeparator5");
            // 
            // mMenuItemMahnungAuslösen
            // 
            mMenuItemMahnungAuslösen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mahnung_16;
            mMenuItemMahnungAuslösen.Name = "mMenuItemMahnungAuslösen";
            resources.ApplyResources(mMenuItemMahnungAuslösen, "mMenuItemMahnungAuslösen");
            // 
            // mMenuItemMahnungDrucken
            // 
            mMenuItemMahnungDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            mMenuItemMahnungDrucken.Name = "mMenuItemMahnungDrucken";
            resources.ApplyResources(mMenuItemMahnungDrucken, "mMenuItemMahnungDrucken");
            // 
            // mMenuItemMahnstatusZurücksetzen
            // 
            mMenuItemMahnstatusZurücksetzen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mahnung_16;
            mMenuItemMahnstatusZurücksetzen.Name = "mMenuItemMahnstatusZurücksetzen";
            resources.ApplyResources(mMenuItemMahnstatusZurücksetzen, "mMenuItemMahnstatusZurücksetzen");
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // mMenuItemZeigeKunde
            // 
            mMenuItemZeigeKunde.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kunde_16;
            mMenuItemZeigeKunde.Name = "mMenuItemZeigeKunde";
            resources.ApplyResources(mMenuItemZeigeKunde, "mMenuItemZeigeKunde");
            // 
            // mMenuItemZeigeProjekt
            // 
            mMenuItemZeigeProjekt.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_16;
            mMenuItemZeigeProjekt.Name = "mMenuItemZeigeProjekt";
            resources.ApplyResources(mMenuItemZeigeProjekt, "mMenuItemZeigeProjekt");
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
            // 
            // mMenuItemDruckvorschau
            // 
            mMenuItemDruckvorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
            mMenuItemDruckvorschau.Name = "mMenuItemDruckvorschau";
            resources.ApplyResources(mMenuItemDruckvorschau, "mMenuItemDruckvorschau");
            // 
            // mMenuItemDrucken
            // 
            mMenuItemDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            mMenuItemDrucken.Name = "mMenuItemDrucken";
            resources.ApplyResources(mMenuItemDrucken, "mMenuItemDrucken");
            // 
            // mMenuItemDruckenReportsWählen
            // 
            mMenuItemDruckenReportsWählen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            mMenuItemDruckenReportsWählen.Name = "mMenuItemDruckenReportsWählen";
            resources.ApplyResources(mMenuItemDruckenReportsWählen, "mMenuItemDruckenReportsWählen");
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // mMenuItemAllesMarkieren
            // 
            mMenuItemAllesMarkieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.alles_auswählen_16;
            mMenuItemAllesMarkieren.Name = "mMenuItemAllesMarkieren";
            resources.ApplyResources(mMenuItemAllesMarkieren, "mMenuItemAllesMarkieren");
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(toolStripSeparator6, "toolStripSeparator6");
            // 
            // mMenuItemDruckvorschauTabelle
            // 
            mMenuItemDruckvorschauTabelle.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
            mMenuItemDruckvorschauTabelle.Name = "mMenuItemDruckvorschauTabelle";
            resources.ApplyResources(mMenuItemDruckvorschauTabelle, "mMenuItemDruckvorschauTabelle");
            // 
            // mMenuItemDruckenTabelle
            // 
            mMenuItemDruckenTabelle.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
            mMenuItemDruckenTabelle.Name = "mMenuItemDruckenTabelle";
            resources.ApplyResources(mMenuItemDruckenTabelle, "mMenuItemDruckenTabelle");
            // 
            // mGridRechnungen
            // 
            mGridRechnungen.ContextMenuStrip = mContextMenuStrip;
            mGridRechnungen.DataSource = mBindingSourceRechnungen;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            mGridRechnungen.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 10;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 12;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 14;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 16;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 18;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 20;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 22;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 24;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 26;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 28;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 31;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 34;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 38;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 107;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.CellActivation = Activation.Disabled;
            resources.ApplyResources(appearance2, "appearance2");
            ultraGridColumn20.CellAppearance = appearance2;
            ultraGridColumn20.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(appearance3, "appearance3");
            ultraGridColumn20.Header.Appearance = appearance3;
            ultraGridColumn20.Header.Caption = resources.GetString("resource.Caption");
            ultraGridColumn20.Header.VisiblePosition = 42;
            resources.ApplyResources(ultraGridColumn20.Header, "ultraGridColumn20.Header");
            ultraGridColumn20.ForceApplyResources = "Header";
            ultraGridColumn21.Header.VisiblePosition = 9;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 13;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 21;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 15;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 17;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 23;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 98;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 101;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn31.Header.VisiblePosition = 114;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 32;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 35;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 36;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 138;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 126;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 125;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.CellActivation = Activation.Disabled;
            ultraGridColumn38.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn38.Header.Caption = resources.GetString("resource.Caption1");
            ultraGridColumn38.Header.VisiblePosition = 44;
            resources.ApplyResources(ultraGridColumn38.Header, "ultraGridColumn38.Header");
            ultraGridColumn38.ForceApplyResources = "Header";
            ultraGridColumn39.CellActivation = Activation.Disabled;
            ultraGridColumn39.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn39.Header.VisiblePosition = 54;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 130;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 129;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 110;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.CellActivation = Activation.Disabled;
            ultraGridColumn43.Header.VisiblePosition = 127;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 128;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 62;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 64;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.CellActivation = Activation.Disabled;
            ultraGridColumn47.Header.VisiblePosition = 115;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 133;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 131;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 122;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 120;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 140;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 63;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 135;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.CellActivation = Activation.Disabled;
            ultraGridColumn55.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn55.Header.VisiblePosition = 123;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn56.Header.VisiblePosition = 55;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.CellActivation = Activation.Disabled;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            resources.ApplyResources(appearance4, "appearance4");
            ultraGridColumn57.CellAppearance = appearance4;
            ultraGridColumn57.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn57, "ultraGridColumn57");
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
            resources.ApplyResources(appearance5, "appearance5");
            ultraGridColumn57.Header.Appearance = appearance5;
            ultraGridColumn57.Header.Caption = resources.GetString("resource.Caption2");
            ultraGridColumn57.Header.VisiblePosition = 47;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn57.Width = 77;
            resources.ApplyResources(ultraGridColumn57.Header, "ultraGridColumn57.Header");
            ultraGridColumn57.ForceApplyResources = "|Header";
            ultraGridColumn58.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn58.Header.VisiblePosition = 106;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn59.Header.VisiblePosition = 112;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.CellClickAction = CellClickAction.Edit;
            ultraGridColumn60.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
            resources.ApplyResources(appearance6, "appearance6");
            ultraGridColumn60.Header.Appearance = appearance6;
            ultraGridColumn60.Header.Caption = resources.GetString("resource.Caption3");
            ultraGridColumn60.Header.CheckBoxAlignment = HeaderCheckBoxAlignment.Center;
            ultraGridColumn60.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
            ultraGridColumn60.Header.VisiblePosition = 3;
            ultraGridColumn60.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn60.Width = 88;
            resources.ApplyResources(ultraGridColumn60.Header, "ultraGridColumn60.Header");
            ultraGridColumn60.ForceApplyResources = "Header";
            ultraGridColumn61.CellActivation = Activation.Disabled;
            ultraGridColumn61.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn61.Header.Caption = resources.GetString("resource.Caption4");
            ultraGridColumn61.Header.VisiblePosition = 45;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn61.Width = 70;
            resources.ApplyResources(ultraGridColumn61.Header, "ultraGridColumn61.Header");
            ultraGridColumn61.ForceApplyResources = "Header";
            ultraGridColumn62.CellActivation = Activation.Disabled;
            ultraGridColumn62.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn62.Header.Caption = resources.GetString("resource.Caption5");
            ultraGridColumn62.Header.VisiblePosition = 49;
            ultraGridColumn62.Hidden = true;
            resources.ApplyResources(ultraGridColumn62.Header, "ultraGridColumn62.Header");
            ultraGridColumn62.ForceApplyResources = "Header";
            ultraGridColumn63.CellActivation = Activation.Disabled;
            resources.ApplyResources(appearance7, "appearance7");
            ultraGridColumn63.CellAppearance = appearance7;
            ultraGridColumn63.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn63, "ultraGridColumn63");
            resources.ApplyResources(appearance8, "appearance8");
            ultraGridColumn63.Header.Appearance = appearance8;
            ultraGridColumn63.Header.Caption = resources.GetString("resource.Caption6");
            ultraGridColumn63.Header.VisiblePosition = 48;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn63.Width = 76;
            resources.ApplyResources(ultraGridColumn63.Header, "ultraGridColumn63.Header");
            ultraGridColumn63.ForceApplyResources = "|Header";
            ultraGridColumn64.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn64.Header.VisiblePosition = 108;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn65.Header.VisiblePosition = 104;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn66.Header.VisiblePosition = 121;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn67.Header.VisiblePosition = 111;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 70;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 72;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 74;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 77;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 81;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 84;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 86;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 88;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 75;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 78;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 79;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 82;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn80.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn80.Header.VisiblePosition = 5;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.CellActivation = Activation.Disabled;
            resources.ApplyResources(appearance9, "appearance9");
            ultraGridColumn81.CellAppearance = appearance9;
            ultraGridColumn81.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(appearance10, "appearance10");
            ultraGridColumn81.Header.Appearance = appearance10;
            ultraGridColumn81.Header.Caption = resources.GetString("resource.Caption7");
            ultraGridColumn81.Header.VisiblePosition = 11;
            resources.ApplyResources(ultraGridColumn81.Header, "ultraGridColumn81.Header");
            ultraGridColumn81.ForceApplyResources = "Header";
            ultraGridColumn82.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn82.Header.VisiblePosition = 80;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn83.Header.VisiblePosition = 85;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn84.Header.VisiblePosition = 89;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn85.Header.VisiblePosition = 91;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 99;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.CellActivation = Activation.Disabled;
            ultraGridColumn87.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn87.Header.Caption = resources.GetString("resource.Caption8");
            ultraGridColumn87.Header.VisiblePosition = 46;
            ultraGridColumn87.Hidden = true;
            resources.ApplyResources(ultraGridColumn87.Header, "ultraGridColumn87.Header");
            ultraGridColumn87.ForceApplyResources = "Header";
            ultraGridColumn88.CellActivation = Activation.Disabled;
            ultraGridColumn88.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn88.Header.Caption = resources.GetString("resource.Caption9");
            ultraGridColumn88.Header.VisiblePosition = 19;
            ultraGridColumn88.Width = 101;
            resources.ApplyResources(ultraGridColumn88.Header, "ultraGridColumn88.Header");
            ultraGridColumn88.ForceApplyResources = "Header";
            ultraGridColumn89.CellActivation = Activation.Disabled;
            resources.ApplyResources(appearance11, "appearance11");
            ultraGridColumn89.CellAppearance = appearance11;
            ultraGridColumn89.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn89, "ultraGridColumn89");
            resources.ApplyResources(appearance12, "appearance12");
            ultraGridColumn89.Header.Appearance = appearance12;
            ultraGridColumn89.Header.Caption = resources.GetString("resource.Caption10");
            ultraGridColumn89.Header.VisiblePosition = 37;
            ultraGridColumn89.Width = 96;
            resources.ApplyResources(ultraGridColumn89.Header, "ultraGridColumn89.Header");
            ultraGridColumn89.ForceApplyResources = "|Header";
            ultraGridColumn90.Header.VisiblePosition = 93;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn91.Header.VisiblePosition = 59;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn92.Header.VisiblePosition = 71;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn93.Header.VisiblePosition = 68;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.CellActivation = Activation.Disabled;
            ultraGridColumn94.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn94.Header.Caption = resources.GetString("resource.Caption11");
            ultraGridColumn94.Header.VisiblePosition = 50;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn94.Width = 73;
            resources.ApplyResources(ultraGridColumn94.Header, "ultraGridColumn94.Header");
            ultraGridColumn94.ForceApplyResources = "Header";
            ultraGridColumn95.CellActivation = Activation.Disabled;
            resources.ApplyResources(appearance13, "appearance13");
            ultraGridColumn95.CellAppearance = appearance13;
            ultraGridColumn95.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(appearance14, "appearance14");
            ultraGridColumn95.Header.Appearance = appearance14;
            ultraGridColumn95.Header.Caption = resources.GetString("resource.Caption12");
            ultraGridColumn95.Header.ToolTipText = resources.GetString("resource.ToolTipText");
            ultraGridColumn95.Header.VisiblePosition = 51;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn95.Width = 96;
            resources.ApplyResources(ultraGridColumn95.Header, "ultraGridColumn95.Header");
            ultraGridColumn95.ForceApplyResources = "Header";
            ultraGridColumn96.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn96.Header.VisiblePosition = 61;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn97.Header.VisiblePosition = 57;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.CellActivation = Activation.Disabled;
            resources.ApplyResources(appearance15, "appearance15");
            ultraGridColumn98.CellAppearance = appearance15;
            ultraGridColumn98.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(appearance16, "appearance16");
            ultraGridColumn98.Header.Appearance = appearance16;
            ultraGridColumn98.Header.Caption = resources.GetString("resource.Caption13");
            ultraGridColumn98.Header.VisiblePosition = 41;
            resources.ApplyResources(ultraGridColumn98.Header, "ultraGridColumn98.Header");
            ultraGridColumn98.ForceApplyResources = "Header";
            ultraGridColumn99.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn99.Header.VisiblePosition = 56;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn100.Header.VisiblePosition = 102;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn101.Header.VisiblePosition = 65;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn102.Header.VisiblePosition = 87;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn103.Header.VisiblePosition = 76;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn104.Header.VisiblePosition = 67;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn105.Header.VisiblePosition = 95;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn106.Header.VisiblePosition = 58;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn107.Header.VisiblePosition = 53;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn108.Header.VisiblePosition = 116;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn109.Header.VisiblePosition = 100;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn110.Header.VisiblePosition = 118;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn111.Header.VisiblePosition = 97;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn112.Header.VisiblePosition = 92;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn113.Header.VisiblePosition = 60;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.Header.VisiblePosition = 69;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn115.Header.VisiblePosition = 73;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn116.Header.VisiblePosition = 83;
            ultraGridColumn116.Hidden = true;
            ultraGridColumn117.Header.VisiblePosition = 90;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.Header.VisiblePosition = 94;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn119.Header.VisiblePosition = 96;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.Header.VisiblePosition = 66;
            ultraGridColumn120.Hidden = true;
            ultraGridColumn121.Header.VisiblePosition = 137;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 139;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn123.Header.VisiblePosition = 141;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn124.Header.VisiblePosition = 142;
            ultraGridColumn124.Hidden = true;
            ultraGridColumn125.Header.VisiblePosition = 143;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn126.Header.VisiblePosition = 145;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn127.Header.VisiblePosition = 132;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.Header.VisiblePosition = 43;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn129.Header.VisiblePosition = 136;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 134;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.VisiblePosition = 152;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn132.Header.VisiblePosition = 148;
            ultraGridColumn132.Hidden = true;
            ultraGridColumn133.Header.VisiblePosition = 146;
            ultraGridColumn133.Hidden = true;
            ultraGridColumn134.Header.VisiblePosition = 147;
            ultraGridColumn134.Hidden = true;
            ultraGridColumn135.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn135.Header.VisiblePosition = 124;
            ultraGridColumn135.Hidden = true;
            ultraGridColumn136.Header.VisiblePosition = 149;
            ultraGridColumn136.Hidden = true;
            ultraGridColumn137.Header.VisiblePosition = 150;
            ultraGridColumn137.Hidden = true;
            ultraGridColumn138.Header.VisiblePosition = 151;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn139.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn139.Header.VisiblePosition = 103;
            ultraGridColumn139.Hidden = true;
            ultraGridColumn140.Header.VisiblePosition = 153;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn141.Header.VisiblePosition = 154;
            ultraGridColumn141.Hidden = true;
            ultraGridColumn142.Header.VisiblePosition = 155;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn143.Header.VisiblePosition = 156;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn144.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn144.Header.VisiblePosition = 105;
            ultraGridColumn144.Hidden = true;
            ultraGridColumn145.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn145.Header.VisiblePosition = 117;
            ultraGridColumn145.Hidden = true;
            ultraGridColumn146.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn146.Header.VisiblePosition = 109;
            ultraGridColumn146.Hidden = true;
            ultraGridColumn147.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ultraGridColumn147.Header.VisiblePosition = 119;
            ultraGridColumn147.Hidden = true;
            ultraGridColumn148.Header.VisiblePosition = 144;
            ultraGridColumn148.Hidden = true;
            ultraGridColumn149.CellActivation = Activation.Disabled;
            resources.ApplyResources(appearance17, "appearance17");
            ultraGridColumn149.CellAppearance = appearance17;
            ultraGridColumn149.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(appearance18, "appearance18");
            ultraGridColumn149.Header.Appearance = appearance18;
            ultraGridColumn149.Header.Caption = resources.GetString("resource.Caption14");
            ultraGridColumn149.Header.VisiblePosition = 25;
            ultraGridColumn149.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn149.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn149.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn149.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn149.Width = 70;
            resources.ApplyResources(ultraGridColumn149.Header, "ultraGridColumn149.Header");
            ultraGridColumn149.ForceApplyResources = "Header";
            ultraGridColumn150.CellActivation = Activation.Disabled;
            ultraGridColumn150.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn150.Header.Caption = resources.GetString("resource.Caption15");
            ultraGridColumn150.Header.VisiblePosition = 27;
            ultraGridColumn150.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn150.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn150.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn150.RowLayoutColumnInfo.SpanY = 2;
            resources.ApplyResources(ultraGridColumn150.Header, "ultraGridColumn150.Header");
            ultraGridColumn150.ForceApplyResources = "Header";
            ultraGridColumn151.CellActivation = Activation.Disabled;
            ultraGridColumn151.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn151.Header.Caption = resources.GetString("resource.Caption16");
            ultraGridColumn151.Header.VisiblePosition = 33;
            ultraGridColumn151.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn151.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn151.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(153, 0);
            ultraGridColumn151.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn151.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn151.Width = 89;
            resources.ApplyResources(ultraGridColumn151.Header, "ultraGridColumn151.Header");
            ultraGridColumn151.ForceApplyResources = "Header";
            ultraGridColumn152.CellActivation = Activation.Disabled;
            ultraGridColumn152.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn152.Header.Caption = resources.GetString("resource.Caption17");
            ultraGridColumn152.Header.VisiblePosition = 113;
            ultraGridColumn152.Hidden = true;
            resources.ApplyResources(ultraGridColumn152.Header, "ultraGridColumn152.Header");
            ultraGridColumn152.ForceApplyResources = "Header";
            ultraGridColumn153.CellActivation = Activation.Disabled;
            appearance19.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.rechnung_16;
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn153.CellAppearance = appearance19;
            ultraGridColumn153.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn153.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
            ultraGridColumn153.DataType = typeof(object);
            ultraGridColumn153.Header.Caption = resources.GetString("resource.Caption18");
            ultraGridColumn153.Header.VisiblePosition = 1;
            ultraGridColumn153.LockedWidth = true;
            ultraGridColumn153.MaxWidth = 20;
            ultraGridColumn153.MinWidth = 20;
            ultraGridColumn153.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn153.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn153.SortIndicator = SortIndicator.Disabled;
            ultraGridColumn153.Width = 20;
            resources.ApplyResources(ultraGridColumn153.Header, "ultraGridColumn153.Header");
            ultraGridColumn153.ForceApplyResources = "Header";
            ultraGridColumn154.CellActivation = Activation.Disabled;
            resources.ApplyResources(appearance20, "appearance20");
            ultraGridColumn154.CellAppearance = appearance20;
            ultraGridColumn154.CellClickAction = CellClickAction.RowSelect;
            resources.ApplyResources(appearance21, "appearance21");
            ultraGridColumn154.Header.Appearance = appearance21;
            ultraGridColumn154.Header.Caption = resources.GetString("resource.Caption19");
            ultraGridColumn154.Header.VisiblePosition = 30;
            ultraGridColumn154.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn154.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn154.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn154.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn154.Width = 63;
            resources.ApplyResources(ultraGridColumn154.Header, "ultraGridColumn154.Header");
            ultraGridColumn154.ForceApplyResources = "Header";
            ultraGridColumn155.CellActivation = Activation.Disabled;
            ultraGridColumn155.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn155.Header.Caption = resources.GetString("resource.Caption20");
            ultraGridColumn155.Header.VisiblePosition = 39;
            ultraGridColumn155.Width = 62;
            resources.ApplyResources(ultraGridColumn155.Header, "ultraGridColumn155.Header");
            ultraGridColumn155.ForceApplyResources = "Header";
            ultraGridColumn156.CellActivation = Activation.Disabled;
            ultraGridColumn156.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn156.Header.Caption = resources.GetString("resource.Caption21");
            ultraGridColumn156.Header.VisiblePosition = 52;
            ultraGridColumn156.Hidden = true;
            resources.ApplyResources(ultraGridColumn156.Header, "ultraGridColumn156.Header");
            ultraGridColumn156.ForceApplyResources = "Header";
            ultraGridColumn157.CellActivation = Activation.Disabled;
            ultraGridColumn157.CellClickAction = CellClickAction.RowSelect;
            ultraGridColumn157.Header.Caption = resources.GetString("resource.Caption22");
            ultraGridColumn157.Header.VisiblePosition = 40;
            ultraGridColumn157.Width = 110;
            resources.ApplyResources(ultraGridColumn157.Header, "ultraGridColumn157.Header");
            ultraGridColumn157.ForceApplyResources = "Header";
            ultraGridBand1.Columns.AddRange(new object[] {
                ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5,
                ultraGridColumn6, ultraGridColumn7, ultraGridColumn8, ultraGridColumn9, ultraGridColumn10,
                ultraGridColumn11, ultraGridColumn12, ultraGridColumn13, ultraGridColumn14, ultraGridColumn15,
                ultraGridColumn16, ultraGridColumn17, ultraGridColumn18, ultraGridColumn19, ultraGridColumn20,
                ultraGridColumn21, ultraGridColumn22, ultraGridColumn23, ultraGridColumn24, ultraGridColumn25,
                ultraGridColumn26, ultraGridColumn27, ultraGridColumn28, ultraGridColumn29, ultraGridColumn30,
                ultraGridColumn31, ultraGridColumn32, ultraGridColumn33, ultraGridColumn34, ultraGridColumn35,
                ultraGridColumn36, ultraGridColumn37, ultraGridColumn38, ultraGridColumn39, ultraGridColumn40,
                ultraGridColumn41, ultraGridColumn42, ultraGridColumn43, ultraGridColumn44, ultraGridColumn45,
                ultraGridColumn46, ultraGridColumn47, ultraGridColumn48, ultraGridColumn49, ultraGridColumn50,
                ultraGridColumn51, ultraGridColumn52, ultraGridColumn53, ultraGridColumn54, ultraGridColumn55,
                ultraGridColumn56, ultraGridColumn57, ultraGridColumn58, ultraGridColumn59, ultraGridColumn60,
                ultraGridColumn61, ultraGridColumn62, ultraGridColumn63, ultraGridColumn64, ultraGridColumn65,
                ultraGridColumn66, ultraGridColumn67, ultraGridColumn68, ultraGridColumn69, ultraGridColumn70,
                ultraGridColumn71, ultraGridColumn72, ultraGridColumn73, ultraGridColumn74, ultraGridColumn75,
                ultraGridColumn76, ultraGridColumn77, ultraGridColumn78, ultraGridColumn79, ultraGridColumn80,
                ultraGridColumn81, ultraGridColumn82, ultraGridColumn83, ultraGridColumn84, ultraGridColumn85,
                ultraGridColumn86, ultraGridColumn87, ultraGridColumn88, ultraGridColumn89, ultraGridColumn90,
                ultraGridColumn91, ultraGridColumn92, ultraGridColumn93, ultraGridColumn94, ultraGridColumn95,
                ultraGridColumn96, ultraGridColumn97, ultraGridColumn98, ultraGridColumn99, ultraGridColumn100,
                ultraGridColumn101, ultraGridColumn102, ultraGridColumn103, ultraGridColumn104, ultraGridColumn105,
                ultraGridColumn106, ultraGridColumn107, ultraGridColumn108, ultraGridColumn109, ultraGridColumn110,
                ultraGridColumn111, ultraGridColumn112, ultraGridColumn113, ultraGridColumn114, ultraGridColumn115,
                ultraGridColumn116, ultraGridColumn117, ultraGridColumn118, ultraGridColumn119, ultraGridColumn120,
                ultraGridColumn121, ultraGridColumn122, ultraGridColumn123, ultraGridColumn124, ultraGridColumn125,
                ultraGridColumn126, ultraGridColumn127, ultraGridColumn128, ultraGridColumn129, ultraGridColumn130,
                ultraGridColumn131, ultraGridColumn132, ultraGridColumn133, ultraGridColumn134, ultraGridColumn135,
                ultraGridColumn136, ultraGridColumn137, ultraGridColumn138, ultraGridColumn139, ultraGridColumn140,
                ultraGridColumn141, ultraGridColumn142, ultraGridColumn143, ultraGridColumn144, ultraGridColumn145,
                ultraGridColumn146, ultraGridColumn147, ultraGridColumn148, ultraGridColumn149, ultraGridColumn150,
                ultraGridColumn151, ultraGridColumn152, ultraGridColumn153, ultraGridColumn154, ultraGridColumn155,
                ultraGridColumn156, ultraGridColumn157});
            ultraGridBand1.Expandable = false;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance22.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance22.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance22;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption23");
            ultraGridBand1.HeaderVisible = true;
            mGridRechnungen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            mGridRechnungen.DisplayLayout.InterBandSpacing = 10;
            mGridRechnungen.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
            mGridRechnungen.DisplayLayout.MaxBandDepth = 1;
            mGridRechnungen.DisplayLayout.MaxColScrollRegions = 1;
            mGridRechnungen.DisplayLayout.MaxRowScrollRegions = 1;
            mGridRechnungen.DisplayLayout.NewBandLoadStyle = NewBandLoadStyle.Hide;
            mGridRechnungen.DisplayLayout.NewColumnLoadStyle = NewColumnLoadStyle.Hide;
            appearance23.BackColor = System.Drawing.Color.DarkGray;
            mGridRechnungen.DisplayLayout.Override.AddRowAppearance = appearance23;
            mGridRechnungen.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            mGridRechnungen.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            mGridRechnungen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            mGridRechnungen.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            mGridRechnungen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance24.BackColor = System.Drawing.Color.Transparent;
            mGridRechnungen.DisplayLayout.Override.CardAreaAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.WhiteSmoke;
            mGridRechnungen.DisplayLayout.Override.EditCellAppearance = appearance25;
            mGridRechnungen.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;
            mGridRechnungen.DisplayLayout.Override.FilterEvaluationTrigger = FilterEvaluationTrigger.OnCellValueChange;
            mGridRechnungen.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor;
            mGridRechnungen.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            mGridRechnungen.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(168, 167, 191);
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            mGridRechnungen.DisplayLayout.Override.FilterRowAppearance = appearance26;
            mGridRechnungen.DisplayLayout.Override.FilterUIType = FilterUIType.HeaderIcons;
            appearance27.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance27.BackColor2 = System.Drawing.Color.LightGray;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance27, "appearance27");
            appearance27.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            mGridRechnungen.DisplayLayout.Override.HeaderAppearance = appearance27;
            mGridRechnungen.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            appearance28.BackColor = System.Drawing.Color.WhiteSmoke;
            mGridRechnungen.DisplayLayout.Override.RowAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.WhiteSmoke;
            mGridRechnungen.DisplayLayout.Override.RowSelectorAppearance = appearance29;
            mGridRechnungen.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            mGridRechnungen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            mGridRechnungen.DisplayLayout.Override.RowSelectorWidth = 12;
            mGridRechnungen.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            appearance30.BackColor = System.Drawing.Color.LightGray;
            appearance30.ForeColor = System.Drawing.Color.Black;
            mGridRechnungen.DisplayLayout.Override.SelectedRowAppearance = appearance30;
            mGridRechnungen.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            mGridRechnungen.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;
            mGridRechnungen.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            mGridRechnungen.DisplayLayout.Override.TipStyleScroll = TipStyle.Hide;
            mGridRechnungen.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            mGridRechnungen.DisplayLayout.RowConnectorStyle = RowConnectorStyle.None;
            mGridRechnungen.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            mGridRechnungen.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            mGridRechnungen.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            resources.ApplyResources(mGridRechnungen, "mGridRechnungen");
            mGridRechnungen.Name = "mGridRechnungen";
            mGridRechnungen.InitializeLayout += new InitializeLayoutEventHandler(mGridRechnungen_InitializeLayout);
            mGridRechnungen.InitializeRow += new InitializeRowEventHandler(mGridRechnungen_InitializeRow);
            mGridRechnungen.AfterHeaderCheckStateChanged += new AfterHeaderCheckStateChangedEventHandler(mGridRechnungen_AfterHeaderCheckStateChanged);
            // 
            // mBindingSourceRechnungen
            // 
            mBindingSourceRechnungen.DataSource = typeof(TInvoice);
            // 
            // FIBURechnungenGrid
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(mGridRechnungen);
            Cursor = Cursors.Default;
            Name = "FIBURechnungenGrid";
            mContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mGridRechnungen).EndInit();
            ((System.ComponentModel.ISupportInitialize)mBindingSourceRechnungen).EndInit();
            ResumeLayout(false);
        }

		/// <summary>
		/// Compares two cells by the project number of their row invoices. Both rows must hold a
		/// TInvoice with a project.
		/// </summary>
		private class ProjektNrComparer : StringNrComparer, System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                // The casts rely on the grid passing the cells of the column as the compared
                // objects, which is how a column SortComparer is called.
                var zelleX = (UltraGridCell) x;
                var zelleY = (UltraGridCell) y;

                var invoiceX = zelleX.Row.ListObject as TInvoice;
                var invoiceY = zelleY.Row.ListObject as TInvoice;

                // Vergleiche from StringNrComparer decides the order. Following IComparer, a
                // negative result puts x's row first.
                return Vergleiche(invoiceX.TProject.StrProjectNo, invoiceY.TProject.StrProjectNo);
            }
        }

        /// <summary>
        /// Compares two cells by the customer number of the customer reached through each row
        /// invoice's project.
        /// </summary>
        private class KundenNrComparer : StringNrComparer, System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                // Like ProjektNrComparer, this reads the invoice from each cell's row and not from
                // the cell value.
                var zelleX = (UltraGridCell)x;
                var zelleY = (UltraGridCell)y;

                var invoiceX = zelleX.Row.ListObject as TInvoice;
                var invoiceY = zelleY.Row.ListObject as TInvoice;

                return Vergleiche(invoiceX.TProject.Kunde.KundenNr, invoiceY.TProject.Kunde.KundenNr);
            }
        }
    }
}
