/*
 * Shows activities (TActivity objects) in an Infragistics UltraGrid bound through a BindingSource,
 * with hourly rates, tax key, income account and flags as columns. Aktivieren gives the binding
 * source and grid to the base class and turns the tax key and account columns into drop-downs.
 * LadeLayoutEinstellungen then shows one rate column per active pay grade; it reads Grid, which
 * Aktivieren assigns, so it is expected to run after activation. SetzeGültigeAktionen stores two
 * permission flags that InitializeRow reads to make cells editable or read-only. Committed edits
 * are turned into view actions by column key and raised through OnAktionAngefordert.
 */
#region Using Direktiven

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	/// <summary>
	/// Der Projektexplorer wird benutzt um Tätigkeiten anzusehen
	/// und auszuwählen
	/// </summary>
	public class ProjektExplorerTätigkeitenGrid : BasisGrid, IListeViewMitInlineEdit
	{
		#region Felder

		/// <summary>
		/// Owns the binding source created in InitializeComponent and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Feeds mGridTätigkeiten; EntferneDatenquelle resets it to the TActivity type.
		/// </summary>
		private System.Windows.Forms.BindingSource mBindungTätigkeiten;
		protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridTätigkeiten;
		/// <summary>
		/// Stays true until SetzeGültigeAktionen runs, so rows start out editable.
		/// </summary>
		private bool mÄndernMöglich = true;
		/// <summary>
		/// Controls the BUseEmpHRate cell and every rate cell in InitializeRow.
		/// </summary>
		private bool mÄndernStundensatzMöglich = true;

		#endregion
		#region Konstruktor

		/// <summary>
		/// Konstruktor der Klasse
		/// </summary>
		public ProjektExplorerTätigkeitenGrid()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}
		#endregion

		#region IView Members (Methode aus der Schnittstelle IView)

		/// <summary>
		/// The base call comes first; the BindingSource and Grid assignments then tell the base
		/// class which components this grid uses.
		/// </summary>
		public override void Aktivieren(IKontext pKontext, IView pBesitzer)
		{
			base.Aktivieren(pKontext, pBesitzer);
			BindingSource = mBindungTätigkeiten;
			Grid = mGridTätigkeiten;

			// Bestimmt die Liste der anzuzeigenden Mehrwertsteuersätze
			var lMWSTListeAngezeigt = BcMWSTSchlüssel.Liefere(mKontext, Konstanten.StammdatenStatus.SelectiertAngezeigt);
			// Each item's value is the tax key object itself, and its text is the designation.
			var lSetMWST = mGridTätigkeiten.DisplayLayout.Bands.Layout.ValueLists.Add("lMWSTValueListe");
			foreach (var lMWST in lMWSTListeAngezeigt)
			{
				lSetMWST.ValueListItems.Add(lMWST, lMWST.StrDesignation);
			}
			lSetMWST.SortStyle = ValueListSortStyle.Ascending;
			// The drop-down shows the designation, while the cell keeps the tax key object as its
			// value.
			mGridTätigkeiten.DisplayLayout.Bands[0].Columns[MembersOf<TActivity>.GetName(x => x.TMasterTaxKey)].ValueList = lSetMWST;

			// Konten
			List<TMasterAccount> lKontenListe = BcKonto.Liefere(mKontext, Kontotyp.Konstanten.Ertrag, false, null);
			// Built the same way as the tax key list: each item is an income account object, shown
			// with its _KontoNrBezeichnung text.
			var lSetKontoListe = mGridTätigkeiten.DisplayLayout.Bands.Layout.ValueLists.Add("lKontoValueListe");
			foreach (var lKonto in lKontenListe)
			{
				lSetKontoListe.ValueListItems.Add(lKonto, lKonto._KontoNrBezeichnung);
			}
			lSetKontoListe.SortStyle = ValueListSortStyle.Ascending;
			// Edits to this column are reported as ÄndereErtragskontoDerTätigkeit by
			// LiefereAktionZuZelle.
			mGridTätigkeiten.DisplayLayout.Bands[0].Columns[MembersOf<TActivity>.GetName(x => x.TMasterAccount)].ValueList = lSetKontoListe;
		}

		#endregion

		#region IListeView Members (Methode aus der Schnittstelle IListeView)

		public override void LadeLayoutEinstellungen(string pLayoutDateiname, string[] pNamenAuszublendendeSpalten)
		{
			base.LadeLayoutEinstellungen(pLayoutDateiname, pNamenAuszublendendeSpalten);
			// Hide every numbered rate column after the base layout has loaded. The loop below
			// shows only the active pay grades, so inactive grades stay hidden even if a saved
			// layout shows them.
			VersteckeFunktionsstufenSpalten();

			// Positions come from a file named after ProjektExplorer and this type, such as
			// ProjektExplorer.ProjektExplorerTätigkeitenGrid.xml, not from pLayoutDateiname.
			string lFilename = System.IO.Path.Combine(Konstanten.DateipfadPersönlicheEinstellungen, typeof(ProjektExplorer).Name + "." + GetType().Name) + ".xml";
			// Only the saved Position of each rate column is used from these settings.
			GridLayoutEinstellungen lEinstellungen = LiefereGridLayoutEinstellungen(lFilename);

			var lFunktionsstufen = HoleFunktionsstufen();
			string cSpaltenKeyAnfang = MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "{0}";
			// Default positions follow the sorted pay grades: 100, 101, 102 and so on. This puts
			// unsaved columns after all designer positions, which end at 89.
			int lIndex = 100;
			foreach (var lFunktionsstufe in lFunktionsstufen)
			{
				int lGridlayoutPosition = lIndex;
				// The key uses the pay grade's LScaleID, not its place in the list. LScaleID 3
				// gives DecHourlyRate3.
				string lSpaltenKey = string.Format(cSpaltenKeyAnfang, lFunktionsstufe.LScaleID);
				// A position saved for this column overrides the default.
				var lEinstellungDieserFunktionsstufe = lEinstellungen.Einstellungen.FirstOrDefault(x => x.SpaltenKey == lSpaltenKey);
				// Without a saved position, the default from lIndex is kept.
				if (lEinstellungDieserFunktionsstufe.Position.HasValue)
				{
					lGridlayoutPosition = lEinstellungDieserFunktionsstufe.Position.Value;
				}
				// Makes the column visible and editable at column level, with the pay grade's
				// designation as its caption. InitializeRow still locks single cells.
				SetzeSpalte(lSpaltenKey, true, Infragistics.Win.UltraWinGrid.Activation.AllowEdit, lFunktionsstufe.StrDesignation, lGridlayoutPosition);
				// The counter advances even when a saved position was used, so the default depends
				// only on the pay grade's place in the sorted list. Sorted grades with LScaleID 2
				// and 5 give DecHourlyRate2 the position 100 and DecHourlyRate5 the position 101.
				lIndex++;
			}
		}

		/// <summary>
		/// The prefix test also matches DecHourlyRateDB and DecHourlyRate1DB to DecHourlyRate24DB;
		/// the designer already hides those columns.
		/// </summary>
		private void VersteckeFunktionsstufenSpalten()
		{
			string cSpaltenKeyFestStundensatz = MembersOf<TActivity>.GetName(x => x.DecHourlyRate);
			foreach (var lSpalte in Grid.DisplayLayout.Bands[0].Columns)
			{
				// The exact DecHourlyRate column is the single rate and stays visible.
				if (lSpalte.Key.StartsWith(cSpaltenKeyFestStundensatz) && (lSpalte.Key != cSpaltenKeyFestStundensatz))
				{
					lSpalte.Hidden = true;
				}
			}
		}

		private List<TScale> HoleFunktionsstufen()
		{
			// Only active pay grades, sorted. Their order sets the default column positions.
			var lFilterkriterien = Filterkriterien.LeereListe;
			lFilterkriterien.FügeHinzu(FilterkriteriumArt.Function_IstAktiv, true);
			var lFunktionsstufen = BcFunktionsstufe.Liefere(mKontext, lFilterkriterien);
			return BcFunktionsstufe.Sortiere(lFunktionsstufen);
		}
		#endregion

		#region weitere Methoden/Funktionen

		public void SetzeWährung(TMasterCurrency pWährung)
		{
			// A null currency leaves the caption as it is. Otherwise it reads as the abbreviation
			// followed by the currency in brackets.
			if (pWährung != null)
			{
				// Only the single-rate column changes. Pay-grade captions come from SetzeSpalte.
				mGridTätigkeiten.DisplayLayout.Bands[0].Columns[MembersOf<TActivity>.GetName(x => x.DecHourlyRate)].Header.Caption = string.Format("{0} [{1}]", Cytanex.TimeSafeLeistungserfassung.Properties.Strings.StundensatzAbgekürzt, pWährung.StrCurrency);
			}
		}

		public override void EntferneDatenquelle()
		{
			// Events are suppressed while the data source is reset, and the flag is cleared
			// afterwards.
			mEreignisseUnterdrücken = true;

			// Binding to the type empties the list but keeps the TActivity schema, so the designer
			// columns remain.
			mBindungTätigkeiten.DataSource = typeof(TActivity);

			// Runs while events are still suppressed, so anything it triggers is handled as part
			// of the reset.
			EntferneDatenquelleOhneDataBindings();
			mEreignisseUnterdrücken = false;
		}

		/// <summary>
		/// Visibility and activation are applied on every call. Caption and position change only
		/// when they are given.
		/// </summary>
		protected void SetzeSpalte(string pSpaltenKey, bool pSichtbar, Infragistics.Win.UltraWinGrid.Activation pAktivierung, string pÜberschrift, int? pPosition)
		{
			UltraGridColumn lSpalte = mGridTätigkeiten.DisplayLayout.Bands[0].Columns[pSpaltenKey];
			lSpalte.Hidden = !pSichtbar;
			lSpalte.CellActivation = pAktivierung;
			// A null position or empty caption leaves the current value unchanged.
			if (pPosition != null)
			{
				lSpalte.Header.VisiblePosition = (int)pPosition;
			}
			if (!string.IsNullOrEmpty(pÜberschrift))
			{
				lSpalte.Header.Caption = pÜberschrift;
			}

		}

		protected void SetzeSpalte(string pSpalte, bool pSichtbar, Infragistics.Win.UltraWinGrid.Activation pAktivierung)
		{
			// Passing null caption and position changes only visibility and activation.
			SetzeSpalte(pSpalte, pSichtbar, pAktivierung, null, null);
		}

		/// <summary>
		/// Sagt welche Aktionen derzeit bei der Auswahl valide sind
		/// </summary>
		/// <param name="pQuelle">Quelle der Änderung</param>
		/// <param name="pGültigeAktionen">Liste der Aktionen</param>
		public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
		{
			// These flags are read in InitializeRow, so they take effect when rows are next
			// initialized.
			mÄndernMöglich = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
			UIHilfsfunktionen.AktivierenDeaktivieren(this, mÄndernMöglich, true);
			mÄndernStundensatzMöglich = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.ÄndereStundensatzDerTätigkeit);

			// The flags are stored before the base class is told about the actions.
			base.SetzeGültigeAktionen(pQuelle, pGültigeAktionen);
		}

		/// <summary>
		/// Runs for each row the grid initializes, so a change to the permission flags only reaches
		/// rows initialized after that.
		/// </summary>
		protected virtual void mGridTätigkeiten_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			if (e.Row == null)
			{
				return;
			}
			// The grid is bound to TActivity, so ListObject is expected to be one.
			TActivity lTätigkeit = (TActivity)e.Row.ListObject;

			// The image is scaled to the control's DPI.
			e.Row.Cells[MembersOf<TActivity>.GetName(x => x.StrDesignation)].Appearance.Image = HighDPISupport.SkaliereBild(this, lTätigkeit._DatenObjektBild);

			// The employee-rate checkbox depends only on the rate permission, not on its own
			// value.
			FormatiereZelle(e.Row.Cells[MembersOf<TActivity>.GetName(x => x.BUseEmpHRate)], mÄndernStundensatzMöglich);
			// The single hourly rate is editable only when the activity does not use the employee
			// rate and changing rates is allowed at all.
			bool lStundensatzKannGeädertWerden = !lTätigkeit.BUseEmpHRate && mÄndernStundensatzMöglich;
			// If BUseEmpHRate is true, this cell becomes read-only and italic even when rate
			// changes are allowed.
			FormatiereZelle(e.Row.Cells[MembersOf<TActivity>.GetName(x=>x.DecHourlyRate)], lStundensatzKannGeädertWerden);
			const string cSpaltenKeyFestStundensatz = "DecHourlyRate{0}";
			// Each pay grade needs a column named DecHourlyRate plus its number up to
			// TScale.AnzahlFunktionsstufen, because the cells are looked up by key. The designer
			// defines 1 to 24.
			for (int i = 1; i <= TScale.AnzahlFunktionsstufen; ++i)
			{
				// All 24 numbered cells are formatted, including those in columns hidden for
				// inactive grades.
				FormatiereZelle(e.Row.Cells[string.Format(cSpaltenKeyFestStundensatz, i)], mÄndernStundensatzMöglich);
			}
		}

		/// <summary>
		/// Read-only cells are shown in italics.
		/// </summary>
		private void FormatiereZelle(UltraGridCell pZelle, bool pEditierbar)
		{
			if (pEditierbar)
			{
				pZelle.Activation = Activation.AllowEdit;
				pZelle.Appearance.FontData.Italic = DefaultableBoolean.False;
			}
			else
			{
				pZelle.Activation = Activation.NoEdit;
				// Read-only cells look different from editable ones without being disabled.
				pZelle.Appearance.FontData.Italic = DefaultableBoolean.True;
			}
		}

		private void mGridTätigkeiten_CellDataError(object sender, CellDataErrorEventArgs e)
		{
			// Invalid input restores the previous value and shows no grid error dialog.
			e.RestoreOriginalValue = true;
			e.RaiseErrorEvent = false;
		}

		/// <summary>
		/// Runs after a cell value has been committed, not on each keystroke.
		/// </summary>
		private void mGridTätigkeiten_AfterCellUpdate(object sender, CellEventArgs e)
		{
			// Only the column key decides the action; the new value is not read here.
			var lAktion = LiefereAktionZuZelle(e.Cell);
			// Edits in columns without a mapped action raise nothing.
			if (lAktion != ViewAktionAngefordertEventArgs.AktionWert.Undefiniert)
			{
				OnAktionAngefordert(new ViewAktionAngefordertEventArgs(lAktion));
			}
		}

		/// <summary>
		/// The checks run in order and the first match wins. Columns not listed, such as
		/// LSortIndex, give Undefiniert, so editing them raises nothing.
		/// </summary>
		private ViewAktionAngefordertEventArgs.AktionWert LiefereAktionZuZelle(UltraGridCell pZelle)
		{
			if (pZelle == null)
			{
				return ViewAktionAngefordertEventArgs.AktionWert.Undefiniert;
			}

			if (pZelle.Column.Key == MembersOf<TActivity>.GetName(x => x.StrDesignation))
			{
				return ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung;
			}

			// Any key containing DecHourlyRate maps here, so the numbered pay-grade columns such
			// as DecHourlyRate7 raise the same action as the single rate.
			if (pZelle.Column.Key == MembersOf<TActivity>.GetName(x => x.BUseEmpHRate)
				|| pZelle.Column.Key.Contains(MembersOf<TActivity>.GetName(x => x.DecHourlyRate)))
			{
				return ViewAktionAngefordertEventArgs.AktionWert.ÄndereStundensatzDerTätigkeit;
			}

			if (pZelle.Column.Key == MembersOf<TActivity>.GetName(x => x.BForInvoice))
			{
				return ViewAktionAngefordertEventArgs.AktionWert.ÄndereVerrechnungsartDerTätigkeit;
			}

			// BProductive is hidden in the designer but not excluded from the column chooser, so a
			// user can show it and edit it.
			if (pZelle.Column.Key == MembersOf<TActivity>.GetName(x => x.BProductive))
			{
				return ViewAktionAngefordertEventArgs.AktionWert.ÄndereProduktivFlagDerTätigkeit;
			}

			if (pZelle.Column.Key == MembersOf<TActivity>.GetName(x => x.TMasterAccount))
			{
				return ViewAktionAngefordertEventArgs.AktionWert.ÄndereErtragskontoDerTätigkeit;
			}

			if (pZelle.Column.Key == MembersOf<TActivity>.GetName(x => x.TMasterTaxKey))
			{
				return ViewAktionAngefordertEventArgs.AktionWert.ÄndereMWStSchlüsselDerTätigkeit;
			}

			// Undefiniert also covers the null cell checked at the top.
			return ViewAktionAngefordertEventArgs.AktionWert.Undefiniert;
		}
		#endregion

		#region Designer

		/// <summary>
		/// Die benutzten Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// components holds the binding source. The grid is a child control, so base.Dispose
			// disposes it with the control.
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TActivity", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjektExplorerTätigkeitenGrid));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "1");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "2");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "3");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "4");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "5");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "6");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "7");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "8");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "9");
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "10");
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "11");
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "12");
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "13");
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "14");
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "15");
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "16");
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "17");
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "18");
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "19");
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "20");
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "21");
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "22");
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "23");
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate) + "24");
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.BActive));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bTätigkeitsStundensatzVerwenden");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.HatKinder));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.ID));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.Instanz));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.IstProjekt));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.KnotenArt));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.KnotenText));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.LetzterÄnderer));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.LetzteÄnderung));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.LSortIndex));
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.StrDesignation));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.Stundensatz));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.Tarifstufen));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.TMasterCurrency));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.VaterProjekt));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.ZeitbudgetXStundensatz));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x._AlsGelöschtMarkiert));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x._IstNeu));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x._BezeichnungMitProjektUndGruppe));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x._DatenObjektBild));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x._IstAktiv));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x._LetzteVerwendung));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x._LSortIndex), -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.LActivityID));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.LMasterActivityID));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.LIncomeAccountID));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.LTaxKeyID));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRateDB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.LTimeBudget));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.BForInvoice));
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.BProductive));
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.BUseEmpHRate));
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate1DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate2DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate3DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate4DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate5DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate6DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate7DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate8DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate9DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate10DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate11DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate12DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.LExpectedTimeDifference));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.StrControllingRemarks));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate13DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate14DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate15DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate16DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate17DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate18DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate19DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate20DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate21DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate22DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate23DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.DecHourlyRate24DB));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.Favoriten));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.ProjektstrukturEintraege));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.Zeiteinträge));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.TMasterAccount));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.TMasterActivity));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(MembersOf<TActivity>.GetName(x => x.TMasterTaxKey));
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
			this.mBindungTätigkeiten = new System.Windows.Forms.BindingSource(this.components);
			this.mGridTätigkeiten = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.mBindungTätigkeiten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mGridTätigkeiten)).BeginInit();
			this.SuspendLayout();
			// 
			// mBindungTätigkeiten
			// 
			this.mBindungTätigkeiten.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TActivity);
			// 
			// mGridTätigkeiten
			// 
			this.mGridTätigkeiten.DataSource = this.mBindungTätigkeiten;
			appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance1.BorderColor = System.Drawing.Color.Gray;
			this.mGridTätigkeiten.DisplayLayout.Appearance = appearance1;
			resources.ApplyResources(appearance2, "appearance2");
			ultraGridColumn57.CellAppearance = appearance2;
			resources.ApplyResources(ultraGridColumn57, "ultraGridColumn57");
			resources.ApplyResources(appearance3, "appearance3");
			ultraGridColumn57.Header.Appearance = appearance3;
			resources.ApplyResources(ultraGridColumn57.Header, "ultraGridColumn57.Header");
			ultraGridColumn57.Header.VisiblePosition = 1;
			ultraGridColumn57.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn57.PromptChar = ' ';
			ultraGridColumn57.ForceApplyResources = "|Header";
			resources.ApplyResources(appearance4, "appearance4");
			ultraGridColumn58.CellAppearance = appearance4;
			resources.ApplyResources(ultraGridColumn58, "ultraGridColumn58");
			resources.ApplyResources(appearance5, "appearance5");
			ultraGridColumn58.Header.Appearance = appearance5;
			ultraGridColumn58.Header.VisiblePosition = 8;
			ultraGridColumn58.Hidden = true;
			ultraGridColumn58.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn58.PromptChar = ' ';
			ultraGridColumn58.ForceApplyResources = "";
			resources.ApplyResources(appearance6, "appearance6");
			ultraGridColumn69.CellAppearance = appearance6;
			resources.ApplyResources(ultraGridColumn69, "ultraGridColumn69");
			resources.ApplyResources(appearance7, "appearance7");
			ultraGridColumn69.Header.Appearance = appearance7;
			ultraGridColumn69.Header.VisiblePosition = 9;
			ultraGridColumn69.Hidden = true;
			ultraGridColumn69.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn69.PromptChar = ' ';
			ultraGridColumn69.ForceApplyResources = "";
			resources.ApplyResources(appearance8, "appearance8");
			ultraGridColumn75.CellAppearance = appearance8;
			resources.ApplyResources(ultraGridColumn75, "ultraGridColumn75");
			resources.ApplyResources(appearance9, "appearance9");
			ultraGridColumn75.Header.Appearance = appearance9;
			ultraGridColumn75.Header.VisiblePosition = 10;
			ultraGridColumn75.Hidden = true;
			ultraGridColumn75.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn75.PromptChar = ' ';
			ultraGridColumn75.ForceApplyResources = "";
			resources.ApplyResources(appearance10, "appearance10");
			ultraGridColumn76.CellAppearance = appearance10;
			resources.ApplyResources(ultraGridColumn76, "ultraGridColumn76");
			resources.ApplyResources(appearance11, "appearance11");
			ultraGridColumn76.Header.Appearance = appearance11;
			ultraGridColumn76.Header.VisiblePosition = 11;
			ultraGridColumn76.Hidden = true;
			ultraGridColumn76.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn76.PromptChar = ' ';
			ultraGridColumn76.ForceApplyResources = "";
			resources.ApplyResources(appearance12, "appearance12");
			ultraGridColumn77.CellAppearance = appearance12;
			resources.ApplyResources(ultraGridColumn77, "ultraGridColumn77");
			resources.ApplyResources(appearance13, "appearance13");
			ultraGridColumn77.Header.Appearance = appearance13;
			ultraGridColumn77.Header.VisiblePosition = 12;
			ultraGridColumn77.Hidden = true;
			ultraGridColumn77.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn77.PromptChar = ' ';
			ultraGridColumn77.ForceApplyResources = "";
			resources.ApplyResources(appearance14, "appearance14");
			ultraGridColumn78.CellAppearance = appearance14;
			resources.ApplyResources(ultraGridColumn78, "ultraGridColumn78");
			resources.ApplyResources(appearance15, "appearance15");
			ultraGridColumn78.Header.Appearance = appearance15;
			ultraGridColumn78.Header.VisiblePosition = 13;
			ultraGridColumn78.Hidden = true;
			ultraGridColumn78.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn78.PromptChar = ' ';
			ultraGridColumn78.ForceApplyResources = "";
			resources.ApplyResources(appearance16, "appearance16");
			ultraGridColumn79.CellAppearance = appearance16;
			resources.ApplyResources(ultraGridColumn79, "ultraGridColumn79");
			resources.ApplyResources(appearance17, "appearance17");
			ultraGridColumn79.Header.Appearance = appearance17;
			ultraGridColumn79.Header.VisiblePosition = 14;
			ultraGridColumn79.Hidden = true;
			ultraGridColumn79.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn79.PromptChar = ' ';
			ultraGridColumn79.ForceApplyResources = "";
			resources.ApplyResources(appearance18, "appearance18");
			ultraGridColumn80.CellAppearance = appearance18;
			resources.ApplyResources(ultraGridColumn80, "ultraGridColumn80");
			resources.ApplyResources(appearance19, "appearance19");
			ultraGridColumn80.Header.Appearance = appearance19;
			ultraGridColumn80.Header.VisiblePosition = 15;
			ultraGridColumn80.Hidden = true;
			ultraGridColumn80.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn80.PromptChar = ' ';
			ultraGridColumn80.ForceApplyResources = "";
			resources.ApplyResources(appearance20, "appearance20");
			ultraGridColumn81.CellAppearance = appearance20;
			resources.ApplyResources(ultraGridColumn81, "ultraGridColumn81");
			resources.ApplyResources(appearance21, "appearance21");
			ultraGridColumn81.Header.Appearance = appearance21;
			ultraGridColumn81.Header.VisiblePosition = 16;
			ultraGridColumn81.Hidden = true;
			ultraGridColumn81.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn81.PromptChar = ' ';
			ultraGridColumn81.ForceApplyResources = "";
			resources.ApplyResources(appearance22, "appearance22");
			ultraGridColumn59.CellAppearance = appearance22;
			resources.ApplyResources(ultraGridColumn59, "ultraGridColumn59");
			resources.ApplyResources(appearance23, "appearance23");
			ultraGridColumn59.Header.Appearance = appearance23;
			ultraGridColumn59.Header.VisiblePosition = 17;
			ultraGridColumn59.Hidden = true;
			ultraGridColumn59.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn59.PromptChar = ' ';
			ultraGridColumn59.ForceApplyResources = "";
			resources.ApplyResources(appearance24, "appearance24");
			ultraGridColumn60.CellAppearance = appearance24;
			resources.ApplyResources(ultraGridColumn60, "ultraGridColumn60");
			resources.ApplyResources(appearance25, "appearance25");
			ultraGridColumn60.Header.Appearance = appearance25;
			ultraGridColumn60.Header.VisiblePosition = 18;
			ultraGridColumn60.Hidden = true;
			ultraGridColumn60.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn60.PromptChar = ' ';
			ultraGridColumn60.ForceApplyResources = "";
			resources.ApplyResources(appearance26, "appearance26");
			ultraGridColumn61.CellAppearance = appearance26;
			resources.ApplyResources(ultraGridColumn61, "ultraGridColumn61");
			resources.ApplyResources(appearance27, "appearance27");
			ultraGridColumn61.Header.Appearance = appearance27;
			ultraGridColumn61.Header.VisiblePosition = 19;
			ultraGridColumn61.Hidden = true;
			ultraGridColumn61.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn61.PromptChar = ' ';
			ultraGridColumn61.ForceApplyResources = "";
			resources.ApplyResources(appearance28, "appearance28");
			ultraGridColumn62.CellAppearance = appearance28;
			resources.ApplyResources(ultraGridColumn62, "ultraGridColumn62");
			resources.ApplyResources(appearance29, "appearance29");
			ultraGridColumn62.Header.Appearance = appearance29;
			ultraGridColumn62.Header.VisiblePosition = 20;
			ultraGridColumn62.Hidden = true;
			ultraGridColumn62.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn62.PromptChar = ' ';
			ultraGridColumn62.ForceApplyResources = "";
			resources.ApplyResources(appearance30, "appearance30");
			ultraGridColumn63.CellAppearance = appearance30;
			resources.ApplyResources(ultraGridColumn63, "ultraGridColumn63");
			resources.ApplyResources(appearance31, "appearance31");
			ultraGridColumn63.Header.Appearance = appearance31;
			ultraGridColumn63.Header.VisiblePosition = 21;
			ultraGridColumn63.Hidden = true;
			ultraGridColumn63.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn63.PromptChar = ' ';
			ultraGridColumn63.ForceApplyResources = "";
			resources.ApplyResources(appearance32, "appearance32");
			ultraGridColumn64.CellAppearance = appearance32;
			resources.ApplyResources(ultraGridColumn64, "ultraGridColumn64");
			resources.ApplyResources(appearance33, "appearance33");
			ultraGridColumn64.Header.Appearance = appearance33;
			ultraGridColumn64.Header.VisiblePosition = 22;
			ultraGridColumn64.Hidden = true;
			ultraGridColumn64.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn64.PromptChar = ' ';
			ultraGridColumn64.ForceApplyResources = "";
			resources.ApplyResources(appearance34, "appearance34");
			ultraGridColumn65.CellAppearance = appearance34;
			resources.ApplyResources(ultraGridColumn65, "ultraGridColumn65");
			resources.ApplyResources(appearance35, "appearance35");
			ultraGridColumn65.Header.Appearance = appearance35;
			ultraGridColumn65.Header.VisiblePosition = 23;
			ultraGridColumn65.Hidden = true;
			ultraGridColumn65.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn65.PromptChar = ' ';
			ultraGridColumn65.ForceApplyResources = "";
			resources.ApplyResources(appearance36, "appearance36");
			ultraGridColumn66.CellAppearance = appearance36;
			resources.ApplyResources(ultraGridColumn66, "ultraGridColumn66");
			resources.ApplyResources(appearance37, "appearance37");
			ultraGridColumn66.Header.Appearance = appearance37;
			ultraGridColumn66.Header.VisiblePosition = 24;
			ultraGridColumn66.Hidden = true;
			ultraGridColumn66.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn66.PromptChar = ' ';
			ultraGridColumn66.ForceApplyResources = "";
			resources.ApplyResources(appearance38, "appearance38");
			ultraGridColumn67.CellAppearance = appearance38;
			resources.ApplyResources(ultraGridColumn67, "ultraGridColumn67");
			resources.ApplyResources(appearance39, "appearance39");
			ultraGridColumn67.Header.Appearance = appearance39;
			ultraGridColumn67.Header.VisiblePosition = 25;
			ultraGridColumn67.Hidden = true;
			ultraGridColumn67.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn67.PromptChar = ' ';
			ultraGridColumn67.ForceApplyResources = "";
			resources.ApplyResources(appearance40, "appearance40");
			ultraGridColumn68.CellAppearance = appearance40;
			resources.ApplyResources(ultraGridColumn68, "ultraGridColumn68");
			resources.ApplyResources(appearance41, "appearance41");
			ultraGridColumn68.Header.Appearance = appearance41;
			ultraGridColumn68.Header.VisiblePosition = 26;
			ultraGridColumn68.Hidden = true;
			ultraGridColumn68.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn68.PromptChar = ' ';
			ultraGridColumn68.ForceApplyResources = "";
			resources.ApplyResources(appearance42, "appearance42");
			ultraGridColumn70.CellAppearance = appearance42;
			resources.ApplyResources(ultraGridColumn70, "ultraGridColumn70");
			resources.ApplyResources(appearance43, "appearance43");
			ultraGridColumn70.Header.Appearance = appearance43;
			ultraGridColumn70.Header.VisiblePosition = 27;
			ultraGridColumn70.Hidden = true;
			ultraGridColumn70.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn70.PromptChar = ' ';
			ultraGridColumn70.ForceApplyResources = "";
			resources.ApplyResources(appearance44, "appearance44");
			ultraGridColumn71.CellAppearance = appearance44;
			resources.ApplyResources(ultraGridColumn71, "ultraGridColumn71");
			resources.ApplyResources(appearance45, "appearance45");
			ultraGridColumn71.Header.Appearance = appearance45;
			ultraGridColumn71.Header.VisiblePosition = 29;
			ultraGridColumn71.Hidden = true;
			ultraGridColumn71.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn71.PromptChar = ' ';
			ultraGridColumn71.ForceApplyResources = "";
			resources.ApplyResources(appearance46, "appearance46");
			ultraGridColumn72.CellAppearance = appearance46;
			resources.ApplyResources(ultraGridColumn72, "ultraGridColumn72");
			resources.ApplyResources(appearance47, "appearance47");
			ultraGridColumn72.Header.Appearance = appearance47;
			ultraGridColumn72.Header.VisiblePosition = 30;
			ultraGridColumn72.Hidden = true;
			ultraGridColumn72.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn72.PromptChar = ' ';
			ultraGridColumn72.ForceApplyResources = "";
			resources.ApplyResources(appearance48, "appearance48");
			ultraGridColumn73.CellAppearance = appearance48;
			resources.ApplyResources(ultraGridColumn73, "ultraGridColumn73");
			resources.ApplyResources(appearance49, "appearance49");
			ultraGridColumn73.Header.Appearance = appearance49;
			ultraGridColumn73.Header.VisiblePosition = 31;
			ultraGridColumn73.Hidden = true;
			ultraGridColumn73.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn73.PromptChar = ' ';
			ultraGridColumn73.ForceApplyResources = "";
			resources.ApplyResources(appearance50, "appearance50");
			ultraGridColumn74.CellAppearance = appearance50;
			resources.ApplyResources(ultraGridColumn74, "ultraGridColumn74");
			resources.ApplyResources(appearance51, "appearance51");
			ultraGridColumn74.Header.Appearance = appearance51;
			ultraGridColumn74.Header.VisiblePosition = 33;
			ultraGridColumn74.Hidden = true;
			ultraGridColumn74.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn74.PromptChar = ' ';
			ultraGridColumn74.ForceApplyResources = "";
			resources.ApplyResources(ultraGridColumn99.Header, "ultraGridColumn99.Header");
			ultraGridColumn99.Header.VisiblePosition = 50;
			ultraGridColumn99.Hidden = true;
			ultraGridColumn99.ForceApplyResources = "Header";
			ultraGridColumn3.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn3.Header.VisiblePosition = 7;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn1.Header.VisiblePosition = 28;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn4.Header.VisiblePosition = 41;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn5.Header.VisiblePosition = 43;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.Header.VisiblePosition = 32;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn7.Header.VisiblePosition = 34;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn8.Header.VisiblePosition = 35;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.VisiblePosition = 37;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn29.Header.VisiblePosition = 49;
			ultraGridColumn29.Hidden = true;
			resources.ApplyResources(appearance52, "appearance52");
			ultraGridColumn98.CellAppearance = appearance52;
			resources.ApplyResources(appearance53, "appearance53");
			ultraGridColumn98.Header.Appearance = appearance53;
			resources.ApplyResources(ultraGridColumn98.Header, "ultraGridColumn98.Header");
			ultraGridColumn98.Header.VisiblePosition = 6;
			resources.ApplyResources(ultraGridColumn98, "ultraGridColumn98");
			ultraGridColumn98.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			ultraGridColumn98.ForceApplyResources = "Header|";
			resources.ApplyResources(ultraGridColumn100.Header, "ultraGridColumn100.Header");
			ultraGridColumn100.Header.VisiblePosition = 0;
			ultraGridColumn100.Width = 146;
			ultraGridColumn100.ForceApplyResources = "Header";
			ultraGridColumn10.Header.VisiblePosition = 42;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn28.Header.VisiblePosition = 86;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn30.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn30.Header.VisiblePosition = 45;
			ultraGridColumn30.Hidden = true;
			ultraGridColumn31.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn31.Header.VisiblePosition = 46;
			ultraGridColumn31.Hidden = true;
			ultraGridColumn32.Header.VisiblePosition = 47;
			ultraGridColumn32.Hidden = true;
			ultraGridColumn33.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn33.Header.VisiblePosition = 48;
			ultraGridColumn33.Hidden = true;
			ultraGridColumn34.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn34.Header.VisiblePosition = 51;
			ultraGridColumn34.Hidden = true;
			ultraGridColumn35.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn35.Header.VisiblePosition = 53;
			ultraGridColumn35.Hidden = true;
			ultraGridColumn36.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn36.Header.VisiblePosition = 54;
			ultraGridColumn36.Hidden = true;
			ultraGridColumn37.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn37.Header.VisiblePosition = 55;
			ultraGridColumn37.Hidden = true;
			ultraGridColumn37.Width = 60;
			ultraGridColumn38.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn38.Header.VisiblePosition = 44;
			ultraGridColumn38.Hidden = true;
			ultraGridColumn39.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn39.Header.VisiblePosition = 57;
			ultraGridColumn39.Hidden = true;
			ultraGridColumn40.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn40.Header.VisiblePosition = 52;
			ultraGridColumn40.Hidden = true;
			ultraGridColumn41.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn41.Header.VisiblePosition = 58;
			ultraGridColumn41.Hidden = true;
			ultraGridColumn42.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn42.Header.VisiblePosition = 59;
			ultraGridColumn42.Hidden = true;
			ultraGridColumn43.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn43.Header.VisiblePosition = 60;
			ultraGridColumn43.Hidden = true;
			ultraGridColumn44.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn44.Header.VisiblePosition = 61;
			ultraGridColumn44.Hidden = true;
			ultraGridColumn45.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn45.Header.VisiblePosition = 38;
			ultraGridColumn45.Hidden = true;
			resources.ApplyResources(appearance54, "appearance54");
			ultraGridColumn46.Header.Appearance = appearance54;
			resources.ApplyResources(ultraGridColumn46.Header, "ultraGridColumn53.Header");
			ultraGridColumn46.Header.VisiblePosition = 3;
			ultraGridColumn46.ForceApplyResources = "Header";
			resources.ApplyResources(appearance55, "appearance55");
			ultraGridColumn47.Header.Appearance = appearance55;
			resources.ApplyResources(ultraGridColumn47.Header, "ultraGridColumn54.Header");
			ultraGridColumn47.Header.VisiblePosition = 56;
			ultraGridColumn47.Hidden = true;
			ultraGridColumn47.ForceApplyResources = "Header";
			resources.ApplyResources(appearance56, "appearance56");
			ultraGridColumn48.Header.Appearance = appearance56;
			resources.ApplyResources(ultraGridColumn48.Header, "ultraGridColumn55.Header");
			ultraGridColumn48.Header.VisiblePosition = 2;
			ultraGridColumn48.ForceApplyResources = "Header";
			ultraGridColumn49.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn49.Header.VisiblePosition = 62;
			ultraGridColumn49.Hidden = true;
			ultraGridColumn50.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn50.Header.VisiblePosition = 63;
			ultraGridColumn50.Hidden = true;
			ultraGridColumn51.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn51.Header.VisiblePosition = 64;
			ultraGridColumn51.Hidden = true;
			ultraGridColumn52.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn52.Header.VisiblePosition = 65;
			ultraGridColumn52.Hidden = true;
			ultraGridColumn53.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn53.Header.VisiblePosition = 66;
			ultraGridColumn53.Hidden = true;
			ultraGridColumn54.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn54.Header.VisiblePosition = 67;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn55.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn55.Header.VisiblePosition = 68;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn56.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn56.Header.VisiblePosition = 69;
			ultraGridColumn56.Hidden = true;
			ultraGridColumn82.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn82.Header.VisiblePosition = 70;
			ultraGridColumn82.Hidden = true;
			ultraGridColumn83.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn83.Header.VisiblePosition = 71;
			ultraGridColumn83.Hidden = true;
			ultraGridColumn84.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn84.Header.VisiblePosition = 72;
			ultraGridColumn84.Hidden = true;
			ultraGridColumn85.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn85.Header.VisiblePosition = 73;
			ultraGridColumn85.Hidden = true;
			ultraGridColumn86.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn86.Header.VisiblePosition = 36;
			ultraGridColumn86.Hidden = true;
			ultraGridColumn87.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn87.Header.VisiblePosition = 39;
			ultraGridColumn87.Hidden = true;
			ultraGridColumn88.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn88.Header.VisiblePosition = 74;
			ultraGridColumn88.Hidden = true;
			ultraGridColumn89.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn89.Header.VisiblePosition = 75;
			ultraGridColumn89.Hidden = true;
			ultraGridColumn90.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn90.Header.VisiblePosition = 76;
			ultraGridColumn90.Hidden = true;
			ultraGridColumn91.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn91.Header.VisiblePosition = 77;
			ultraGridColumn91.Hidden = true;
			ultraGridColumn92.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn92.Header.VisiblePosition = 78;
			ultraGridColumn92.Hidden = true;
			ultraGridColumn93.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn93.Header.VisiblePosition = 79;
			ultraGridColumn93.Hidden = true;
			ultraGridColumn94.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn94.Header.VisiblePosition = 80;
			ultraGridColumn94.Hidden = true;
			ultraGridColumn95.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn95.Header.VisiblePosition = 81;
			ultraGridColumn95.Hidden = true;
			ultraGridColumn96.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn96.Header.VisiblePosition = 82;
			ultraGridColumn96.Hidden = true;
			ultraGridColumn97.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn97.Header.VisiblePosition = 83;
			ultraGridColumn97.Hidden = true;
			ultraGridColumn101.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn101.Header.VisiblePosition = 84;
			ultraGridColumn101.Hidden = true;
			ultraGridColumn102.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn102.Header.VisiblePosition = 85;
			ultraGridColumn102.Hidden = true;
			ultraGridColumn103.Header.VisiblePosition = 87;
			ultraGridColumn103.Hidden = true;
			ultraGridColumn104.Header.VisiblePosition = 88;
			ultraGridColumn104.Hidden = true;
			ultraGridColumn105.Header.VisiblePosition = 89;
			ultraGridColumn105.Hidden = true;
			resources.ApplyResources(ultraGridColumn106.Header, "ultraGridColumn85.Header");
			ultraGridColumn106.Header.VisiblePosition = 5;
			ultraGridColumn106.InvalidValueBehavior = Infragistics.Win.UltraWinGrid.InvalidValueBehavior.RevertValueAndRetainFocus;
			ultraGridColumn106.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Disallow;
			ultraGridColumn106.Width = 120;
			ultraGridColumn106.ForceApplyResources = "Header";
			ultraGridColumn107.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn107.Header.VisiblePosition = 40;
			ultraGridColumn107.Hidden = true;
			ultraGridColumn108.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			resources.ApplyResources(ultraGridColumn108.Header, "ultraGridColumn87.Header");
			ultraGridColumn108.Header.VisiblePosition = 4;
			ultraGridColumn108.InvalidValueBehavior = Infragistics.Win.UltraWinGrid.InvalidValueBehavior.RevertValueAndRetainFocus;
			ultraGridColumn108.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
			resources.ApplyResources(ultraGridColumn108, "ultraGridColumn87");
			ultraGridColumn108.ForceApplyResources = "Header|";
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn69,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn99,
            ultraGridColumn3,
            ultraGridColumn1,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn29,
            ultraGridColumn98,
            ultraGridColumn100,
            ultraGridColumn10,
            ultraGridColumn28,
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
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108});
			ultraGridBand1.Expandable = false;
			appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance57.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance57.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance57.Image = "ThumbnailLoadingHS.png";
			ultraGridBand1.Header.Appearance = appearance57;
			ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
			ultraGridBand1.HeaderVisible = true;
			this.mGridTätigkeiten.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mGridTätigkeiten.DisplayLayout.InterBandSpacing = 10;
			this.mGridTätigkeiten.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.mGridTätigkeiten.DisplayLayout.MaxBandDepth = 1;
			this.mGridTätigkeiten.DisplayLayout.MaxColScrollRegions = 1;
			this.mGridTätigkeiten.DisplayLayout.MaxRowScrollRegions = 1;
			this.mGridTätigkeiten.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.mGridTätigkeiten.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			appearance58.BackColor = System.Drawing.Color.DarkGray;
			this.mGridTätigkeiten.DisplayLayout.Override.AddRowAppearance = appearance58;
			this.mGridTätigkeiten.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.mGridTätigkeiten.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.mGridTätigkeiten.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mGridTätigkeiten.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.mGridTätigkeiten.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance59.BackColor = System.Drawing.Color.Transparent;
			this.mGridTätigkeiten.DisplayLayout.Override.CardAreaAppearance = appearance59;
			appearance60.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridTätigkeiten.DisplayLayout.Override.EditCellAppearance = appearance60;
			this.mGridTätigkeiten.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Cell;
			this.mGridTätigkeiten.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
			this.mGridTätigkeiten.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
			this.mGridTätigkeiten.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			this.mGridTätigkeiten.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
			appearance61.BackColor = System.Drawing.Color.White;
			appearance61.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
			appearance61.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mGridTätigkeiten.DisplayLayout.Override.FilterRowAppearance = appearance61;
			this.mGridTätigkeiten.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance62.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance62.BackColor2 = System.Drawing.Color.LightGray;
			appearance62.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance62.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(appearance62, "appearance62");
			appearance62.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mGridTätigkeiten.DisplayLayout.Override.HeaderAppearance = appearance62;
			this.mGridTätigkeiten.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance63.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridTätigkeiten.DisplayLayout.Override.RowAppearance = appearance63;
			appearance64.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridTätigkeiten.DisplayLayout.Override.RowSelectorAppearance = appearance64;
			this.mGridTätigkeiten.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
			this.mGridTätigkeiten.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.mGridTätigkeiten.DisplayLayout.Override.RowSelectorWidth = 12;
			this.mGridTätigkeiten.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance65.BackColor = System.Drawing.Color.LightGray;
			appearance65.ForeColor = System.Drawing.Color.Black;
			this.mGridTätigkeiten.DisplayLayout.Override.SelectedRowAppearance = appearance65;
			this.mGridTätigkeiten.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.mGridTätigkeiten.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
			this.mGridTätigkeiten.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.mGridTätigkeiten.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.mGridTätigkeiten.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
			this.mGridTätigkeiten.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			this.mGridTätigkeiten.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mGridTätigkeiten.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mGridTätigkeiten.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			resources.ApplyResources(this.mGridTätigkeiten, "mGridTätigkeiten");
			this.mGridTätigkeiten.Name = "mGridTätigkeiten";
			this.mGridTätigkeiten.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mGridTätigkeiten_AfterCellUpdate);
			this.mGridTätigkeiten.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridTätigkeiten_InitializeRow);
			this.mGridTätigkeiten.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.mGridTätigkeiten_CellDataError);
			// 
			// ProjektExplorerTätigkeitenGrid
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.mGridTätigkeiten);
			this.Name = "ProjektExplorerTätigkeitenGrid";
			((System.ComponentModel.ISupportInitialize)(this.mBindungTätigkeiten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mGridTätigkeiten)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
