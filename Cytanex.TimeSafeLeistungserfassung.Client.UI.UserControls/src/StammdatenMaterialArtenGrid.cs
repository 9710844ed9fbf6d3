/*
 * Shows material-type master data in an editable grid and keeps the account, VAT key and currency
 * columns supplied with choice lists. Aktivieren must run first: it loads the three lists from the
 * context, builds the context menu with its report submenus and binds the lists to their columns.
 * Aktualisiere later reloads the lists through the stored context and binds them again. The flag
 * mEreignisseUnterdrücken is shared by the lifecycle methods and the cell-update handler, which
 * re-initialises an edited row only while the flag is clear. SetzeAktiveZelle turns a validation
 * error detail into the column that should receive focus.
 */
#region Using-Direktiven
using System;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex4.Common.Exceptions;
using Properties = Cytanex.TimeSafeLeistungserfassung.Properties;
#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	/// <summary>
	/// Editable grid over material types; choice lists for income account, VAT key and currency are
	/// loaded per context and bound to the matching columns.
	/// </summary>
	public class StammdatenMaterialArtenGrid : BasisGrid, IListeViewMitInlineEdit
	{

		/// <summary>
		/// Choice lists behind the dropdown columns; they stay null until Aktivieren and are
		/// replaced on every Aktualisiere.
		/// </summary>
		List<TMasterAccount> mErtragskontoListe;
		List<TMasterTaxKey> mMwStSchlüsselListe;
		List<TMasterCurrency> mWährungen;

		#region Konstruktor
		/// <summary>
		/// The binding source is bound to the entry type from Datentyp, and grid and binding source
		/// are then handed to the base class.
		/// </summary>
		public StammdatenMaterialArtenGrid()
		{
			InitializeComponent();
			// Binding to a Type gives the grid its columns without any rows, and this assignment
			// replaces the fixed TMasterMaterial type set during component initialisation, so an
			// overridden Datentyp takes effect.
			mBindingSource.DataSource = Datentyp;
			Grid = mGrid;
			BindingSource = mBindingSource;
		}
		#endregion

		/// <summary>
		/// Der Typ der Einträge (die Spesenarten zeigen dieselbe Liste über TMasterExpense).
		/// </summary>
		protected virtual Type Datentyp
		{
			get { return typeof(TMasterMaterial); }
		}

		#region Überschriebene Funktionen der Basisklasse BasisListe

		/// <summary>
		/// Events stay suppressed until the lists are loaded and bound, so cell updates raised
		/// during setup do not trigger row refreshes.
		/// </summary>
		public override void Aktivieren(IKontext pKontext, IView pBesitzer)
		{
			mEreignisseUnterdrücken = true;
			base.Aktivieren(pKontext, pBesitzer);

			// Only accounts of type Ertrag are offered as income accounts.
			mErtragskontoListe = BcKonto.Liefere(pKontext, Kontotyp.Konstanten.Ertrag, true);
			mMwStSchlüsselListe = BcMWSTSchlüssel.Liefere(pKontext);
			mWährungen = BcWährung.Liefere(pKontext);

			// A new context menu is created on each activation, replacing the one built by an
			// earlier call.
			mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
			// Each requested view action is tied to its menu item.
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);

			// Two report submenus are added for the entries' type, differing in report type and in
			// the last flag passed.
			var berichtContextMenus = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.EinzelruckdruckTabelle), Datentyp, true);
			mKontextMenu.FügeSubKontextMenuHinzu(berichtContextMenus);

			var berichtContextMenusGruppen_Ueberschriften = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.EinzelruckdruckTabelleGruppen_Ueberschriften), Datentyp, false);
			mKontextMenu.FügeSubKontextMenuHinzu(berichtContextMenusGruppen_Ueberschriften);
			// Caps designation input at 100 characters in the grid editor.
			mGrid.DisplayLayout.Bands[0].Columns[MembersOf<TMasterMaterial>.GetName(x => x.StrDesignation)].MaxLength = 100;

			
			// Must run after the three lists are loaded, since it binds them to the columns.
			BindeValueListen();

			mEreignisseUnterdrücken = false;
		}

		/// <summary>
		/// Suppression is set first and not reset here; the next Aktivieren clears it.
		/// </summary>
		public override void DeAktivieren()
		{
			mEreignisseUnterdrücken = true;
			EntferneDatenquelle();
			base.DeAktivieren();
		}

		/// <summary>
		/// Resetting the data source to the type keeps the column schema bound while dropping the
		/// rows, then the cached cells are released.
		/// </summary>
		public override void EntferneDatenquelle()
		{
			mEreignisseUnterdrücken = true;
			base.EntferneDatenquelle();

			mBindingSource.DataSource = Datentyp;
			mGrid.Rows.DeallocateCells(true);
		}

		/// <summary>
		/// The whole control is enabled or disabled depending only on whether editing is among the
		/// allowed actions.
		/// </summary>
		public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
		{
			// Only Editieren is checked; whether Neu or Löschen are allowed does not change the
			// enabled state.
			Boolean bearbeitenMöglich = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
			UIHilfsfunktionen.AktivierenDeaktivieren(this, bearbeitenMöglich, true);
		}

		/// <summary>
		/// Lists are reloaded before rebinding so new or changed accounts, tax keys and currencies
		/// show up in the dropdowns.
		/// </summary>
		public override void Aktualisiere()
		{
			base.Aktualisiere();

			AktualisiereGebundeneListen();
			BindeValueListen();
		}

		/// <summary>
		/// Key of the designation column, offered to the base class as the grid's default column.
		/// </summary>
		public override String StandardSpaltenKey
		{
			get { return MembersOf<TMasterMaterial>.GetName(x => x.StrDesignation); }
		}

		/// <summary>
		/// Moves focus to the cell matching a validation error; other exceptions and unlisted
		/// details leave the active cell as it is.
		/// </summary>
		public override void SetzeAktiveZelle(ExceptionBasis pException)
		{
			// The as-cast yields null for any other exception type, so those skip the switch
			// entirely.
			MaterialartException exMasterdata = pException as MaterialartException;
			if (exMasterdata != null)
			{
				// The switch has no default branch, so any detail not listed leaves the active
				// cell unchanged.
				switch (exMasterdata.Detail)
				{
					// A missing account for the material type has no column of its own, so the
					// designation cell is used.
					case MaterialartException.ExDetail.AccountMissingMaterialType:
						SetzeAktiveZelle(MembersOf<TMasterMaterial>.GetName(x => x.StrDesignation));
						break;

					case MaterialartException.ExDetail.DecInternallyCostsMandatory:
						SetzeAktiveZelle(MembersOf<TMasterMaterial>.GetName(x => x.DecInternallyCosts));
						break;

					case MaterialartException.ExDetail.DecExternallyCostsMandatory:
						SetzeAktiveZelle(MembersOf<TMasterMaterial>.GetName(x => x.DecExternallyCosts));
						break;

					case MaterialartException.ExDetail.IncomeAccountMissingBill:
						SetzeAktiveZelle(MembersOf<TMasterMaterial>.GetName(x => x.TMasterAccount));
						break;

					case MaterialartException.ExDetail.TaxKeyMissingBill:
						SetzeAktiveZelle(MembersOf<TMasterMaterial>.GetName(x => x.TMasterTaxKey));
						break;

					case MaterialartException.ExDetail.CurrencyMissingBill:
						SetzeAktiveZelle(MembersOf<TMasterMaterial>.GetName(x => x.TMasterCurrency));
						break;
				}
			}
		}

		#endregion

		#region Ereignisbehandlung

		/// <summary>
		/// Wird aufgerufen, wenn der Inhalt einer Zeile aktualisiert worden ist
		/// </summary>
		private void mGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			// Wenn die geänderte Zeile nicht ausgeblendet ist und momentan keine Ereignisse unterdrückt werden sollen,
			if (e.Cell.Row.ListObject is TMasterMaterial && !e.Cell.Row.Hidden && !mEreignisseUnterdrücken)
			{
				// Fires InitializeRow again so row-dependent display reflects the changed value.
				e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
			}
		}

		#endregion

		#region Private Funktionen

		/// <summary>
		/// Uses the context stored by the base class, so it is only valid after Aktivieren.
		/// </summary>
		private void AktualisiereGebundeneListen()
		{
			// Makes the same three queries as Aktivieren, so the dropdowns offer the same kind of
			// entries, for example only income accounts, after a refresh.
			mErtragskontoListe = BcKonto.Liefere(mKontext, Kontotyp.Konstanten.Ertrag, true);
			mMwStSchlüsselListe = BcMWSTSchlüssel.Liefere(mKontext);
			mWährungen = BcWährung.Liefere(mKontext);
		}

		private void BindeValueListen()
		{
			// Each call names its value list, takes the loaded entries, targets the column named
			// by the property expression and sorts ascending; null as the fourth argument means no
			// extra empty entry is added.
			BindeValueListsAnGrid("KontoAuswahlErtrag", mErtragskontoListe, MembersOf<TMasterMaterial>.GetName(x => x.TMasterAccount), null, ValueListSortStyle.Ascending);
			// Only the VAT key list gets an extra empty entry, shown as the no-VAT text in angle
			// brackets; account and currency offer no empty choice.
			BindeValueListsAnGrid("MwStSchlüsselAuswahl", mMwStSchlüsselListe, MembersOf<TMasterMaterial>.GetName(x => x.TMasterTaxKey), String.Format("<{0}>", Properties.Strings.KeineMWStVerrechnen), ValueListSortStyle.Ascending);
			BindeValueListsAnGrid("WährungsAuswahl", mWährungen, MembersOf<TMasterMaterial>.GetName(x => x.TMasterCurrency), null, ValueListSortStyle.Ascending);
		}
        #endregion

		#region Vom Komponenten-Designer generierter Code

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.BindingSource mBindingSource;
		private System.Windows.Forms.ContextMenuStrip mContextMenuAnzeigenBearbeiten;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemNeu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
		private Infragistics.Win.UltraWinGrid.UltraDropDown mtest;
		/// <summary>
		/// Protected internal, so derived grids such as the expense variant can reach the grid
		/// directly.
		/// </summary>
		protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGrid;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemZeigeDruckvorschau;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemDrucken;

		/// <summary>
		/// The components container holds the binding source and context menu created with it, so
		/// disposing it releases them along with the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout for both the mtest dropdown and the main grid. In the main grid, ID,
		/// foreign key and state columns are hidden and kept out of the column chooser. Account,
		/// currency and tax key use DropDownValidate, so a typed value must match an entry of the
		/// bound list. ColIcon is a locked 20-pixel icon column, and NewColumnLoadStyle.Hide keeps
		/// data-source columns not declared here hidden. Adding and deleting rows directly in the
		/// grid is turned off; cell updates are allowed, and AfterCellUpdate is wired to the row
		/// refresh handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenMaterialArtenGrid));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterAccount", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterAccountID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAccountNo", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinType");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterMaterial", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterMaterialID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIncomeAccountID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LTaxKeyID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LCurrencyID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bezeichnung_en");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bezeichnung_fr");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bezeichnung_it");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecInternallyCosts");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DecExternallyCosts");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BActive");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterAccount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterCurrency");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Materialeinträge");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMasterTaxKey");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColIcon", 0);
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			this.mContextMenuAnzeigenBearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mMenuItemNeu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuItemZeigeDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
			this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.mtest = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.mGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mtest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// mContextMenuAnzeigenBearbeiten
			// 
			this.mContextMenuAnzeigenBearbeiten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mMenuItemNeu,
			this.toolStripSeparator1,
			this.mMenuItemLöschen,
			this.toolStripSeparator2,
			this.mMenuItemZeigeDruckvorschau,
			this.mMenuItemDrucken});
			this.mContextMenuAnzeigenBearbeiten.Name = "mContextMenuStrip";
			resources.ApplyResources(this.mContextMenuAnzeigenBearbeiten, "mContextMenuAnzeigenBearbeiten");
			// 
			// mMenuItemNeu
			// 
			this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.material_16;
			this.mMenuItemNeu.Name = "mMenuItemNeu";
			resources.ApplyResources(this.mMenuItemNeu, "mMenuItemNeu");
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// mMenuItemLöschen
			// 
			this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
			this.mMenuItemLöschen.Name = "mMenuItemLöschen";
			resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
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
			this.mBindingSource.DataSource = typeof(TMasterMaterial);
			// 
			// mtest
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.mtest.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			resources.ApplyResources(ultraGridColumn2.Header, "ultraGridColumn2.Header");
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.ForceApplyResources = "Header";
			resources.ApplyResources(ultraGridColumn3.Header, "ultraGridColumn3.Header");
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.ForceApplyResources = "Header";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn10.Hidden = true;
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
			ultraGridColumn10});
			this.mtest.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mtest.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.mtest.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.mtest.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.mtest.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.mtest.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.mtest.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.mtest.DisplayLayout.MaxColScrollRegions = 1;
			this.mtest.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.mtest.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.mtest.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.mtest.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.mtest.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.mtest.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.mtest.DisplayLayout.Override.CellAppearance = appearance8;
			this.mtest.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.mtest.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.mtest.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			resources.ApplyResources(appearance10, "appearance10");
			this.mtest.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.mtest.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.mtest.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.mtest.DisplayLayout.Override.RowAppearance = appearance11;
			this.mtest.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.mtest.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.mtest.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mtest.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mtest.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.mtest.DisplayMember = "StrDesignation";
			resources.ApplyResources(this.mtest, "mtest");
			this.mtest.Name = "mtest";
			this.mtest.ValueMember = "LMasterAccountID";
			// 
			// mGrid
			// 
			this.mGrid.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
			this.mGrid.DataSource = this.mBindingSource;
			appearance13.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance13.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance13.BorderColor = System.Drawing.Color.Gray;
			this.mGrid.DisplayLayout.Appearance = appearance13;
			ultraGridColumn11.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn11.Header.VisiblePosition = 17;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn19.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn19.Header, "ultraGridColumn19.Header");
			ultraGridColumn19.Header.VisiblePosition = 15;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn19.ForceApplyResources = "Header";
			ultraGridColumn20.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn20.Header.VisiblePosition = 20;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn21.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn21.Header.VisiblePosition = 5;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn22.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn22.Header.VisiblePosition = 21;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn23.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn23.Header.VisiblePosition = 13;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn24.Header.VisiblePosition = 22;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn26.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn26.Header.VisiblePosition = 10;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn27.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn27.Header.VisiblePosition = 0;
			ultraGridColumn27.Hidden = true;
			ultraGridColumn28.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn28.Header.VisiblePosition = 14;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn29.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn29.Header.VisiblePosition = 16;
			ultraGridColumn29.Hidden = true;
			ultraGridColumn30.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn30.Header.VisiblePosition = 19;
			ultraGridColumn30.Hidden = true;
			resources.ApplyResources(ultraGridColumn15.Header, "ultraGridColumn15.Header");
			ultraGridColumn15.Header.VisiblePosition = 2;
			ultraGridColumn15.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn15.Width = 136;
			ultraGridColumn15.ForceApplyResources = "Header";
			resources.ApplyResources(ultraGridColumn32.Header, "ultraGridColumn32.Header");
			ultraGridColumn32.Header.VisiblePosition = 3;
			ultraGridColumn32.Width = 136;
			ultraGridColumn32.ForceApplyResources = "Header";
			resources.ApplyResources(ultraGridColumn33.Header, "ultraGridColumn33.Header");
			ultraGridColumn33.Header.VisiblePosition = 4;
			ultraGridColumn33.Width = 136;
			ultraGridColumn33.ForceApplyResources = "Header";
			ultraGridColumn34.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn34.Header.VisiblePosition = 18;
			ultraGridColumn34.Hidden = true;
			resources.ApplyResources(ultraGridColumn34.Header, "ultraGridColumn34.Header");
			ultraGridColumn34.ForceApplyResources = "Header";
			resources.ApplyResources(appearance14, "appearance14");
			ultraGridColumn14.CellAppearance = appearance14;
			resources.ApplyResources(ultraGridColumn14, "ultraGridColumn14");
			resources.ApplyResources(appearance15, "appearance15");
			ultraGridColumn14.Header.Appearance = appearance15;
			resources.ApplyResources(ultraGridColumn14.Header, "ultraGridColumn14.Header");
			ultraGridColumn14.Header.VisiblePosition = 6;
			ultraGridColumn14.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn14.PromptChar = ' ';
			ultraGridColumn14.ForceApplyResources = "|Header";
			resources.ApplyResources(appearance16, "appearance16");
			ultraGridColumn13.CellAppearance = appearance16;
			resources.ApplyResources(ultraGridColumn13, "ultraGridColumn13");
			resources.ApplyResources(appearance17, "appearance17");
			ultraGridColumn13.Header.Appearance = appearance17;
			resources.ApplyResources(ultraGridColumn13.Header, "ultraGridColumn13.Header");
			ultraGridColumn13.Header.VisiblePosition = 7;
			ultraGridColumn13.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn13.PromptChar = ' ';
			ultraGridColumn13.ForceApplyResources = "|Header";
			resources.ApplyResources(appearance18, "appearance18");
			ultraGridColumn12.Header.Appearance = appearance18;
			resources.ApplyResources(ultraGridColumn12.Header, "ultraGridColumn12.Header");
			ultraGridColumn12.Header.VisiblePosition = 12;
			ultraGridColumn12.ForceApplyResources = "Header";
			resources.ApplyResources(ultraGridColumn16.Header, "ultraGridColumn16.Header");
			ultraGridColumn16.Header.VisiblePosition = 9;
			ultraGridColumn16.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			ultraGridColumn16.Width = 172;
			ultraGridColumn16.ForceApplyResources = "Header";
			resources.ApplyResources(ultraGridColumn17.Header, "ultraGridColumn17.Header");
			ultraGridColumn17.Header.VisiblePosition = 8;
			ultraGridColumn17.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn17.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			ultraGridColumn17.ForceApplyResources = "Header";
			ultraGridColumn31.Header.VisiblePosition = 23;
			ultraGridColumn31.Hidden = true;
			resources.ApplyResources(ultraGridColumn18.Header, "ultraGridColumn18.Header");
			ultraGridColumn18.Header.VisiblePosition = 11;
			ultraGridColumn18.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn18.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			ultraGridColumn18.ForceApplyResources = "Header";
			ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance19.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.material_16;
			appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
			ultraGridColumn25.CellAppearance = appearance19;
			ultraGridColumn25.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn25.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
			resources.ApplyResources(ultraGridColumn25, "ultraGridColumn25");
			ultraGridColumn25.DataType = typeof(object);
			resources.ApplyResources(ultraGridColumn25.Header, "ultraGridColumn25.Header");
			ultraGridColumn25.Header.VisiblePosition = 1;
			ultraGridColumn25.LockedWidth = true;
			ultraGridColumn25.MaxWidth = 20;
			ultraGridColumn25.MinWidth = 20;
			ultraGridColumn25.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn25.Width = 20;
			ultraGridColumn25.ForceApplyResources = "Header|";
			ultraGridBand2.Columns.AddRange(new object[] {
			ultraGridColumn11,
			ultraGridColumn19,
			ultraGridColumn20,
			ultraGridColumn21,
			ultraGridColumn22,
			ultraGridColumn23,
			ultraGridColumn24,
			ultraGridColumn26,
			ultraGridColumn27,
			ultraGridColumn28,
			ultraGridColumn29,
			ultraGridColumn30,
			ultraGridColumn15,
			ultraGridColumn32,
			ultraGridColumn33,
			ultraGridColumn34,
			ultraGridColumn14,
			ultraGridColumn13,
			ultraGridColumn12,
			ultraGridColumn16,
			ultraGridColumn17,
			ultraGridColumn31,
			ultraGridColumn18,
			ultraGridColumn25});
			ultraGridBand2.Expandable = false;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance20.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance20.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance20.Image = "ThumbnailLoadingHS.png";
			ultraGridBand2.Header.Appearance = appearance20;
			ultraGridBand2.Header.Caption = resources.GetString("resource.Caption");
			this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.mGrid.DisplayLayout.InterBandSpacing = 10;
			this.mGrid.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.mGrid.DisplayLayout.MaxBandDepth = 1;
			this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
			this.mGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			appearance21.BackColor = System.Drawing.Color.DarkGray;
			this.mGrid.DisplayLayout.Override.AddRowAppearance = appearance21;
			this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance22.BackColor = System.Drawing.Color.Transparent;
			this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance22;
			appearance23.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGrid.DisplayLayout.Override.EditCellAppearance = appearance23;
			this.mGrid.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
			this.mGrid.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
			this.mGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
			this.mGrid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			this.mGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
			appearance24.BackColor = System.Drawing.Color.White;
			appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
			appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mGrid.DisplayLayout.Override.FilterRowAppearance = appearance24;
			this.mGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance25.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance25.BackColor2 = System.Drawing.Color.LightGray;
			appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance25.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(appearance25, "appearance25");
			appearance25.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance25;
			this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			appearance26.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGrid.DisplayLayout.Override.RowAppearance = appearance26;
			appearance27.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGrid.DisplayLayout.Override.RowSelectorAppearance = appearance27;
			this.mGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.mGrid.DisplayLayout.Override.RowSelectorWidth = 12;
			this.mGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance28.BackColor = System.Drawing.Color.LightGray;
			appearance28.ForeColor = System.Drawing.Color.Black;
			this.mGrid.DisplayLayout.Override.SelectedRowAppearance = appearance28;
			this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.mGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.mGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.mGrid.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.mGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
			this.mGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			resources.ApplyResources(this.mGrid, "mGrid");
			this.mGrid.Name = "mGrid";
			this.mGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mGrid_AfterCellUpdate);
			// 
			// StammdatenMaterialArtenGrid
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.mGrid);
			this.Controls.Add(this.mtest);
			this.Name = "StammdatenMaterialArtenGrid";
			this.ZeigeColumnChooser = true;
			this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mtest)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
    }
}
