/*
 * Shows employees (TEmployee) in an Infragistics grid that is bound through
 * mBindingSourceMitarbeiter and laid out with four unbound columns, hidden by default. The
 * constructor hands the grid and binding source to the base class. Aktivieren then wires the
 * context menu entries to view actions, and Initialisiere chooses which menu the usage mode shows.
 * While rows load, Behandle_InitializeRow fills the unbound columns only when they are visible.
 * Clicks on the e-mail and phone columns become view actions, and the status filter row is turned
 * into a server-side Status criterion. DeAktivieren and EntferneDatenquelle suppress events before
 * they detach the data, so clearing the grid raises no actions.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Common;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using System.ComponentModel;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	/// <summary>
	/// Das MitarbeiterGrid-Usercontrol wird verwendet um Mitarbeiter in einem Grid darzustellen.
	/// </summary>
	public partial class MitarbeiterGrid : BasisGridMitZusätzlichenAttributen
	{
		/// <summary>
		/// Keys of the four unbound columns created in InitializeComponent at indexes 0 to 3. The
		/// same keys are used to look up their cells in Behandle_InitializeRow and are listed in
		/// LiefereSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen, so each key must
		/// match in all three places.
		/// </summary>
		private const string mSpaltenKeyAktuelleAnstellung = "UnboundColumnAktuelleAnstellung";
		private const string mSpaltenKeyAktuellerFeiertagskalender = "UnboundColumnFeiertagskalender";
		private const string mSpaltenKeyAktuellerInternerStundensatz = "UnboundColumnAktuellerInternerStundensatz";
		private const string mSpaltenKeyLeistungenVisiertBis = "UnboundColumnLeistungenVisiertBis";

		#region Designercode
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private IContainer components;
		private BindingSource mBindingSourceMitarbeiter;
		/// <summary>
		/// Reachable by derived classes, which can also override Behandle_InitializeRow for their
		/// own row handling.
		/// </summary>
		protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridMitarbeiter;
		private ContextMenuStrip mContextMenuAnzeigenBearbeiten;
		private ToolStripMenuItem mMenuItemNeuerMitarbeiter;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem mMenuItemEigenschaften;
		private ToolStripMenuItem mMenuItemLöschen;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem mMenuItemEMailSendenGeschäft;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem mMenuItemProjektmitgliedschaft;
		private ToolStripMenuItem mMenuItemEMailSendenPrivat;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem mMenuItemSelektionÜbernehmen;
		private ToolStripSeparator mMenuItemSeperatorNachSelektion;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem mMenuItemZeigeDruckvorschau;
		private ToolStripMenuItem mMenuItemDrucken;
		private ToolStripMenuItem mMenuItemNeueAktivität;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem mMenuItemTelefonAnruf;
		private ToolStripMenuItem mMenuItemTelefonAnrufDirekt;
		private ToolStripMenuItem mMenuItemTelefonAnrufIntern;
		private ToolStripMenuItem mMenuItemTelefonAnrufPrivat;
		private ToolStripMenuItem mMenuItemTelefonAnrufMobil;
		/// <summary>
		/// Initialisiert eine neue Instanz der MitarbeiterGrid-Klasse.
		/// </summary>
		public MitarbeiterGrid()
		{
			// Grid and BindingSource are handed to the base class only after InitializeComponent,
			// because the fields are null until the designer code has created them.
			InitializeComponent();
			Grid = mGridMitarbeiter;
			BindingSource = mBindingSourceMitarbeiter;
		}
		#endregion
		#region Aktivieren, deaktivieren
		/// <summary>
		/// Aktiviert dieses Usercontrol.
		/// </summary>
		/// <param name="pKontext">Enthält Informationen um mit dem Server zu kommunizieren und um die Benutzeroberfläche anzuzeigen.</param>
		/// <param name="pBesitzer">View, die dieses Usercontrol eingebunden hat.</param>
		public override void Aktivieren(IKontext pKontext, IView pBesitzer)
		{
			base.Aktivieren(pKontext, pBesitzer);

			// A new context menu wrapper is built on every activation; each FügeAktionEin call
			// below links one menu item to the view action it stands for.
			mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeSelektion, mMenuItemSelektionÜbernehmen);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeuerMitarbeiter);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, mMenuItemEigenschaften);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailGeschäft, mMenuItemEMailSendenGeschäft);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailPrivat, mMenuItemEMailSendenPrivat);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.RufeTelNrAn, mMenuItemTelefonAnruf);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.RufeDirektTelNrAn, mMenuItemTelefonAnrufDirekt);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.RufeInternTelNrAn, mMenuItemTelefonAnrufIntern);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.RufePrivatTelNrAn, mMenuItemTelefonAnrufPrivat);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.RufeMobilTelNrAn, mMenuItemTelefonAnrufMobil);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeProjektmitgliedschaft, mMenuItemProjektmitgliedschaft);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
			mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);

			// The phone entry is registered both as an action and as a submenu, so its submenu
			// entries can be relabelled with the selected employee's numbers each time it opens.
			KontextSubMenu anrufenMenu = new KontextSubMenu(ViewAktionAngefordertEventArgs.AktionWert.RufeTelNrAn, mMenuItemTelefonAnruf);
			anrufenMenu.WirdGeöffnet += KontextSubMenuTelefonAnruf_WirdGeöffnet;
			mKontextMenu.FügeSubKontextMenuHinzu(anrufenMenu);

			// Without the activities module licence, the new-activity entry is hidden and its
			// submenu handler is never attached.
			if (pKontext.Lizenz.ModulAktivitäten)
			{
				KontextSubMenu neueAktivitätMenu = new KontextSubMenu(ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität, mMenuItemNeueAktivität);
				// Set to false so the handler runs on every opening and the activity type list is
				// rebuilt each time, not just on the first.
				neueAktivitätMenu.KontextMenuWirdGeöffnetNurEinmalBehandeln = false;
				neueAktivitätMenu.WirdGeöffnet += mKontextSubMenuNeueAktivität_WirdGeöffnet;
				mKontextMenu.FügeSubKontextMenuHinzu(neueAktivitätMenu);
			}
			else
			{
				mMenuItemNeueAktivität.Visible = false;
			}

			// Two report submenus, for the employee list and for shared services, both keyed to
			// TEmployee; they differ only in the report type and the final flag passed.
			KontextSubMenu berichteMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Mitarbeiterliste), typeof(TEmployee), true);
			mKontextMenu.FügeSubKontextMenuHinzu(berichteMenu);
			KontextSubMenu berichteGeminsameLeistungenMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.GemeinsameLeistungen), typeof(TEmployee), false);
			mKontextMenu.FügeSubKontextMenuHinzu(berichteGeminsameLeistungenMenu);

			// These keys are the six columns that the designer styles as blue, bold, underlined
			// links; mGridMitarbeiter_ClickCell turns clicks on the same columns into actions.
			mSpaltenKeysMitLinks.Add(MembersOf<TEmployee>.GetName(x => x.StrEMailOffice));
			mSpaltenKeysMitLinks.Add(MembersOf<TEmployee>.GetName(x => x.StrEMailPrivate));
			mSpaltenKeysMitLinks.Add(MembersOf<TEmployee>.GetName(x => x.StrPhoneDirect));
			mSpaltenKeysMitLinks.Add(MembersOf<TEmployee>.GetName(x => x.StrPhoneInternal));
			mSpaltenKeysMitLinks.Add(MembersOf<TEmployee>.GetName(x => x.StrPhonePrivate));
			mSpaltenKeysMitLinks.Add(MembersOf<TEmployee>.GetName(x => x.StrPhoneMobile));
		}

		private void KontextSubMenuTelefonAnruf_WirdGeöffnet(KontextSubMenu pQuelle, KontextSubMenu.KontextSubMenuWirdGeöffnetEventArgs pArgumente)
		{
			// With no selection this is null, and the ?. operators then pass null for each number
			// to the label helper.
			TEmployee selectedMitarbeiter = LiefereSelektiertenEintrag<TEmployee>();
			UIHilfsfunktionen.SetzeMenuItemTextMitTelNr(mMenuItemTelefonAnrufDirekt, ViewAktionAngefordertEventArgs.AktionWert.RufeDirektTelNrAn, selectedMitarbeiter?.StrPhoneDirect);
			UIHilfsfunktionen.SetzeMenuItemTextMitTelNr(mMenuItemTelefonAnrufIntern, ViewAktionAngefordertEventArgs.AktionWert.RufeInternTelNrAn, selectedMitarbeiter?.StrPhoneInternal);
			UIHilfsfunktionen.SetzeMenuItemTextMitTelNr(mMenuItemTelefonAnrufMobil, ViewAktionAngefordertEventArgs.AktionWert.RufeMobilTelNrAn, selectedMitarbeiter?.StrPhoneMobile);
			UIHilfsfunktionen.SetzeMenuItemTextMitTelNr(mMenuItemTelefonAnrufPrivat, ViewAktionAngefordertEventArgs.AktionWert.RufePrivatTelNrAn, selectedMitarbeiter?.StrPhonePrivate);
		}

		private void mKontextSubMenuNeueAktivität_WirdGeöffnet(KontextSubMenu pQuelle, KontextSubMenu.KontextSubMenuWirdGeöffnetEventArgs pArgumente)
		{
			// Loading and sorting the activity types may take a while, so a wait cursor is shown
			// until the submenu is rebuilt.
			mKontextMenu.Cursor = Cursors.WaitCursor;

			var alleAktivitätstypen = BcAktivitätstyp.Liefere(mKontext, StammdatenStatus.Standard);
			var aktivitätstypen = BcAktivitätstyp.Sortiere(alleAktivitätstypen);

			// Old entries are cleared first; because the handler runs on every opening, the list
			// would otherwise grow by one full set each time.
			pQuelle.ToolStripMenuItemControl.DropDownItems.Clear();
			foreach (Aktivitaetstyp aktivitaetstyp in aktivitätstypen)
			{
				ToolStripItem menuItem = pQuelle.ToolStripMenuItemControl.DropDownItems.Add(aktivitaetstyp.Bezeichnung);
				// The activity type object is stored in Tag and the item is registered with the
				// submenu, so a click can tell which type was chosen.
				menuItem.Tag = aktivitaetstyp;
				menuItem.Image = aktivitaetstyp.AktivitätstypKlassifizierung.BildKlein;
				pQuelle.FügeMenueintragHinzu(menuItem);
			}

			mKontextMenu.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Lists the column keys whose layout settings must not be saved, based on the logged-in
		/// user's read rights. Each missing right adds its group of columns, so a user lacking all
		/// three rights gets nine, four and one key, fourteen in total.
		/// </summary>
		protected override string[] LiefereSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen()
		{
			// With no logged-in user no rights can be checked, so nothing is excluded and an empty
			// array is returned.
			if (mKontext.AngemeldeterBenutzer == null)
			{
				return new string[] { };
			}

			List<string> spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen = new List<string>();

			if (!mKontext.AngemeldeterBenutzer.ZugriffMitarbeiter.LesenAdministration)
			{
				// Attribute nur für Administratoren speichern.
				spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(MembersOf<TEmployee>.GetName(x => x.FunktionsstufeAlsText));
				spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(MembersOf<TEmployee>.GetName(x => x.DecExternallyHourlyRate));
				spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(MembersOf<TEmployee>.GetName(x => x.BUseHourlyRateAlways));
				spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(MembersOf<TEmployee>.GetName(x => x.MitarbeiterStdSatzImmerVerwendenAlsText));
				spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(MembersOf<TEmployee>.GetName(x => x.BUseRounding));
				spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(MembersOf<TEmployee>.GetName(x => x.StempeleinträgeRundenAlsText));
				spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(mSpaltenKeyAktuelleAnstellung);
				spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(mSpaltenKeyAktuellerFeiertagskalender);
				spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(mSpaltenKeyAktuellerInternerStundensatz);
			}

			if (!mKontext.AngemeldeterBenutzer.ZugriffMitarbeiter.LesenErweiterteDaten)
			{
				// Attribute nur für Administratoren oder Personen mit Rechten für erweiterte Daten speichern.
				spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(MembersOf<TEmployee>.GetName(x => x.DtCreated));
				spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(MembersOf<TEmployee>.GetName(x => x.DtEdited));
				spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(MembersOf<TEmployee>.GetName(x => x.StrCreator));
				spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(MembersOf<TEmployee>.GetName(x => x.StrEditor));
			}

			// The column showing the date up to which services are approved is excluded unless the
			// user may read approvals.
			if (!mKontext.AngemeldeterBenutzer.ZugriffVisieren.Lesen)
			{
				spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.Add(mSpaltenKeyLeistungenVisiertBis);
			}

			return spaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen.ToArray();
		}

		/// <summary>
		/// Setzt den Standardfilter.
		/// </summary>
		public override void SetzeStandardFilter()
		{
			// Angezeigte Spalten.
			mGridMitarbeiter.DisplayLayout.Bands[0].Columns[MembersOf<TEmployee>.GetName(x => x.StatusAlsText)].Hidden = false;

			// Filterkriterien.
			mGridMitarbeiter.DisplayLayout.Bands[0].ColumnFilters[MembersOf<TEmployee>.GetName(x => x.StatusAlsText)].FilterConditions.Add(FilterComparisionOperator.Equals, new MitarbeiterStatus(MitarbeiterStatus.Konstanten.Aktiv).Bezeichnung);
		}

		/// <summary>
		/// Schafft Zugriff auf die eingestellten Filterkriterien.
		/// </summary>
		/// <returns>Die eingestellten Filterkriterien.</returns>
		public override Filterkriterien LiefereFilterKriterien()
		{
			// The base criteria are extended with a Status criterion, but only when the status
			// column filter can be mapped cleanly.
			Filterkriterien filterkriterien = base.LiefereFilterKriterien();

			FilterConditionsCollection filterBedingungenStatus = mGridMitarbeiter.DisplayLayout.Bands[0].ColumnFilters[MembersOf<TEmployee>.GetName(x => x.StatusAlsText)].FilterConditions;
			// Only a single Equals condition is mapped. The grid's default filter operator is
			// Contains, so a status typed into the filter row without changing the operator, or
			// several conditions, add no Status criterion. SetzeStandardFilter does add an Equals
			// condition, which is therefore mapped.
			if (filterBedingungenStatus.Count == 1 && filterBedingungenStatus[0].ComparisionOperator == FilterComparisionOperator.Equals)
			{
				// The filter holds the display text, so it is compared with the Bezeichnung of
				// each status. For example, a value equal to the Aktiv label yields
				// Filterkriterium((int)Aktiv); any other text adds nothing.
				string wert = filterBedingungenStatus[0].CompareValue as string;
				if (!string.IsNullOrWhiteSpace(wert))
				{
					if (wert == new MitarbeiterStatus(MitarbeiterStatus.Konstanten.Aktiv).Bezeichnung)
					{
						filterkriterien.Add(FilterkriteriumArt.Status, new Filterkriterium((int)MitarbeiterStatus.Konstanten.Aktiv));
					}
					else
						if (wert == new MitarbeiterStatus(MitarbeiterStatus.Konstanten.Inaktiv).Bezeichnung)
					{
						filterkriterien.Add(FilterkriteriumArt.Status, new Filterkriterium((int)MitarbeiterStatus.Konstanten.Inaktiv));
					}
				}
			}

			return filterkriterien;
		}

		/// <summary>
		/// Zeigt eine Fehlermeldung an.
		/// </summary>
		/// <param name="pException">Der Ausnahmefehler für die Meldung.</param>
		public override void ZeigeFehlermeldung(Cytanex4.Common.Exceptions.ExceptionBasis pException)
		{
			// Exceptions other than MitarbeiterException go to the base class for display.
			if (!(pException is MitarbeiterException ausnahmefehler))
			{
				base.ZeigeFehlermeldung(pException);
				return;
			}

			// A MitarbeiterException with the detail LöschenNichtMöglichDaReferenziert is
			// swallowed here with no message; every other detail is shown through Meldungen.
			if (ausnahmefehler.Detail != MitarbeiterException.ExDetail.LöschenNichtMöglichDaReferenziert)
			{
				Meldungen.ZeigeBusExceptionMeldung(this, ausnahmefehler);
			}
		}

		/// <summary>
		/// Deaktivieren des Usercontrols.
		/// </summary>
		public override void DeAktivieren()
		{
			// Events auschalten damit nicht das AktionAngefordert-Event kommt da der Grid geleert wird.
			mEreignisseUnterdrücken = true;
			// The data source is removed before the base class deactivates, while the events are
			// already suppressed.
			EntferneDatenquelle();
			base.DeAktivieren();
		}

		/// <summary>
		/// Entfernt die Datenquelle vom Grid.
		/// </summary>
		/// <remarks>Notwendig damit die Bilder bereinigt werden, und die DB-Sperren aufgehoben werden.</remarks>
		public override void EntferneDatenquelle()
		{
			// Events auschalten damit nicht das AktionAngefordert-Event kommt da der Grid geleert wird.
			mEreignisseUnterdrücken = true;
			base.EntferneDatenquelle();
			// Setting a Type as the DataSource leaves the binding source with an empty list of
			// TEmployee, so the grid keeps its TEmployee column schema but holds no rows.
			mBindingSourceMitarbeiter.DataSource = typeof(TEmployee);
			// Releases the cell objects of the rows left in the grid after the data is removed.
			mGridMitarbeiter.Rows.DeallocateCells(true);
		}
		#endregion

		/// <summary>
		/// Weist einen Verwendungszweck zu.
		/// </summary>
		/// <param name="pListeViewVerwendung">Der Verwendungszweck für das Usercontrol.</param>
		public override void Initialisiere(ListeViewVerwendung pListeViewVerwendung)
		{
			// Only the context menu differs between usage modes; any value not listed below keeps
			// the menu assigned in the designer.
			base.Initialisiere(pListeViewVerwendung);

			switch (pListeViewVerwendung)
			{
				case ListeViewVerwendung.AnzeigenBearbeiten:
					mGridMitarbeiter.ContextMenuStrip = mContextMenuAnzeigenBearbeiten;
					// The chained assignment hides both the take-selection entry and its
					// separator; EinzelSelektion below shows both again.
					mMenuItemSelektionÜbernehmen.Visible = mMenuItemSeperatorNachSelektion.Visible = false;
					break;
				case ListeViewVerwendung.EinzelSelektion:
					mGridMitarbeiter.ContextMenuStrip = mContextMenuAnzeigenBearbeiten;
					mMenuItemSelektionÜbernehmen.Visible = mMenuItemSeperatorNachSelektion.Visible = true;
					break;
				case ListeViewVerwendung.CheckboxSelektion:
					// In checkbox selection mode the grid has no context menu at all.
					mGridMitarbeiter.ContextMenuStrip = null;
					break;
			}
		}

		#region UltraGrid-Events

		private void mGridMitarbeiter_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			Behandle_InitializeRow(sender, e);
		}

		/// <summary>
		/// Sets up a row: skips hidden rows and rows handled while the extra attribute columns are
		/// being built, runs the shared InitializeRow, then fills the unbound columns and extra
		/// attribute values for TEmployee rows.
		/// </summary>
		protected virtual void Behandle_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			if (e.Row.Hidden) { return; }
			if (mZusätzlicheAttributSpaltenWerdenErzeugt) { return; }

			InitializeRow(sender, e);

			// Rows whose list object is not a TEmployee get only the shared initialisation.
			TEmployee mitarbeiter = e.Row.ListObject as TEmployee;
			if (mitarbeiter == null)
			{
				return;
			}

			// Each unbound value costs a separate lookup per row for DateTime.Today, so it is
			// computed only while its column is visible; hidden columns keep their cells empty.
			if (!e.Row.Cells[mSpaltenKeyAktuelleAnstellung].Column.Hidden)
			{
				decimal anstellungInProzent = BcMitarbeiter.LiefereAnstellungInProzent(mKontext, mitarbeiter, DateTime.Today);
				e.Row.Cells[mSpaltenKeyAktuelleAnstellung].Value = anstellungInProzent;
			}

			if (!e.Row.Cells[mSpaltenKeyAktuellerFeiertagskalender].Column.Hidden)
			{
				Feiertagskalender feiertagskalender = BcMitarbeiter.LiefereFeiertagskalender(mKontext, mitarbeiter, DateTime.Today);
				e.Row.Cells[mSpaltenKeyAktuellerFeiertagskalender].Value = feiertagskalender.Bezeichnung;
			}

			if (!e.Row.Cells[mSpaltenKeyAktuellerInternerStundensatz].Column.Hidden)
			{
				decimal internerStundensatz = BcMitarbeiter.LiefereInternenStundensatz(mKontext, mitarbeiter, DateTime.Today);
				e.Row.Cells[mSpaltenKeyAktuellerInternerStundensatz].Value = internerStundensatz;
			}

			if (!e.Row.Cells[mSpaltenKeyLeistungenVisiertBis].Column.Hidden)
			{
				// The nullable result is stored as is, so an employee with no approval date gets
				// an empty cell.
				DateTime? letzteVisierung = BcMitarbeiterVisierung.LiefereAktuellstesPerDatum(mKontext, mitarbeiter, true);
				e.Row.Cells[mSpaltenKeyLeistungenVisiertBis].Value = letzteVisierung;
			}

			// Extra attribute values are set last, after the unbound columns, for the same row and
			// employee.
			SetzeZusätzlicheAttributWerte(e.Row, mitarbeiter);
		}

		private void mGridMitarbeiter_ClickCell(object sender, ClickCellEventArgs e)
		{
			// Clicks in the filter row are ignored, so editing a filter value on a link column
			// raises no action.
			if (e.Cell.Row.IsFilterRow) { return; }

			// Beim Link für E-Mail GESCHÄFT wurde geklickt.
			if (e.Cell.Column.Key == MembersOf<TEmployee>.GetName(x => x.StrEMailOffice))
			{
				// Row aktivieren.
				e.Cell.Row.Activate();
				OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailGeschäft));
				return;
			}

			// Beim Link für E-Mail PRIVAT wurde geklickt.
			if (e.Cell.Column.Key == MembersOf<TEmployee>.GetName(x => x.StrEMailPrivate))
			{
				// Row aktivieren.
				e.Cell.Row.Activate();
				OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailPrivat));
				return;
			}

			// Beim Link für das Telefonieren mit der Direktanwahlnummer wurde geklickt.
			if (e.Cell.Column.Key == MembersOf<TEmployee>.GetName(x => x.StrPhoneDirect))
			{
				// Row aktivieren.
				e.Cell.Row.Activate();
				OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.RufeDirektTelNrAn));
				return;
			}

			// Beim Link für das Telefonieren mit der Internnummer wurde geklickt.
			if (e.Cell.Column.Key == MembersOf<TEmployee>.GetName(x => x.StrPhoneInternal))
			{
				// Row aktivieren.
				e.Cell.Row.Activate();
				OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.RufeInternTelNrAn));
				return;
			}

			// Beim Link für das Telefonieren mit der Privatnummer wurde geklickt.
			if (e.Cell.Column.Key == MembersOf<TEmployee>.GetName(x => x.StrPhonePrivate))
			{
				// Row aktivieren.
				e.Cell.Row.Activate();
				OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.RufePrivatTelNrAn));
				return;
			}

			// Beim Link für das Telefonieren mit der Mobilenummer wurde geklickt.
			if (e.Cell.Column.Key == MembersOf<TEmployee>.GetName(x => x.StrPhoneMobile))
			{
				// Row aktivieren.
				e.Cell.Row.Activate();
				OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.RufeMobilTelNrAn));
				return;
			}

			// Clicks on any column other than the six link columns go to the shared cell click
			// handling.
			BehandleCellClick(sender, e);
		}
		#endregion
	}
}
