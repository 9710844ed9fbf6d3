/*
 * A project picker control built on an Infragistics combo bound to a list of VMProjektKunde rows.
 * Projects are loaded on a worker thread, and the results are passed back to the UI thread through
 * the SynchronizationContext captured by the caller. Typing in the box filters the list word by
 * word. A project is committed by Enter, Tab, a row click, or by leaving the box when exactly one
 * row remains, and the control then raises _ProjektSelektiert; a text change clears it again and
 * raises _SelektionGelöscht. Two flags, mProjektselektionMöglich and mFilternMöglich, suppress
 * selecting and filtering while the code itself sets the box text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	/// <summary>
	/// Diese Klasse stellt einen Control dar das zur Projektselekton herangezogen wird
	/// </summary>
	public class Projektselektion : BasisControl
	{
		#region Felder

		/// <summary>
		/// Holds the committed project. SelektiereProjekt and SetzteProjektselektion set it,
		/// TextChanged clears it, and Leave only forces a selection while it is null.
		/// </summary>
		private TProject mSelektiertesProjekt;
		/// <summary>
		/// Only the unfiltered LadeProjekte overload tracks this field, so it can refuse to start a
		/// second load while one is still running.
		/// </summary>
		private Thread mThreadLadeProjekte;
		[Browsable(true)]
		private int mBreite;
		private IContainer components;
		private BindingSource mBindingSourceProjektliste;
		private UltraCombo mUltraComboSuche;
		/// <summary>
		/// When false, the next RowSelected does not commit a row and only sets the flag back to
		/// true, so it suppresses one selection. SelektiereProjekt also requires it to be true.
		/// </summary>
		private bool mProjektselektionMöglich = true;
		/// <summary>
		/// When false, TextChanged with non-empty text leaves the filter and the dropdown
		/// untouched. Every KeyDown sets it back to true first.
		/// </summary>
		private bool mFilternMöglich = true;

		#endregion

		#region Methoden

		/// <summary>
		/// Passed as the single object argument of Thread.Start; the worker casts it back.
		/// </summary>
		public class ProjektAbfüllenAsynchronParameter
		{
			public IKontextParameter KontextParameter { get; private set; }
			public SynchronizationContext UIKontext { get; private set; }

			public ProjektAbfüllenAsynchronParameter(IKontextParameter pKontextParameter, SynchronizationContext pUIKontext)
			{
				KontextParameter = pKontextParameter;
				UIKontext = pUIKontext;
			}
		}

		/// <summary>
		/// Carries only IDs and plain values to the worker, which reloads the objects in its own
		/// data context. The customer is split into an organisation ID or a contact ID.
		/// </summary>
		public class ProjekteAsyncParameter
		{
			public IKontextParameter KontextParameter { get; private set; }
			public IEnumerable<ProjektStatus> ProjektStatus { get; private set; }
			public int? KundeOrganisationID { get; private set; }
			public int? KundeKontaktID { get; private set; }
			public bool NurAbsenzenProjekte { get; private set; }
			public bool NurProjekteMitZugriff { get; private set; }
			public int? SelektiereProjektID { get; private set; }
			public string Suchtext { get; private set; }
			public SynchronizationContext UIKontext { get; private set; }

			public ProjekteAsyncParameter(
				IKontextParameter pKontextParameter,
				IEnumerable<ProjektStatus> pProjektStatus,
				int? pKundeOrganisationID,
				int? pKundeKontaktID,
				bool pNurAbsenzenProjekte,
				bool pNurProjekteMitZugriff,
				int? pSelektiereProjektID,
				string pSuchtext,
				SynchronizationContext pUIKontext)
			{
				KontextParameter = pKontextParameter;
				ProjektStatus = pProjektStatus;
				KundeOrganisationID = pKundeOrganisationID;
				KundeKontaktID = pKundeKontaktID;
				NurAbsenzenProjekte = pNurAbsenzenProjekte;
				NurProjekteMitZugriff = pNurProjekteMitZugriff;
				SelektiereProjektID = pSelektiereProjektID;
				Suchtext = pSuchtext;
				UIKontext = pUIKontext;
			}
		}

		/// <summary>
		/// Ereignisdaten für die Selektion eines Projekts
		/// </summary>
		public class ProjektSelektiertEventArgs : EventArgs
		{
			private TProject mProjekt;

			public ProjektSelektiertEventArgs(TProject pProjekt)
			{
				mProjekt = pProjekt;
			}

			public TProject Projekt
			{
				get { return mProjekt; }
				set { mProjekt = value; }
			}
		}

		public Projektselektion()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Diese Methode ermittelt alle Projekte des angemeldeten Benutzers
		/// </summary>
		public void LadeProjekte(IKontextParameter pKontextParameter, IBenutzer pBenutzer)
		{
			try
			{
				// A call made while the previous load is still running returns without loading; it
				// is dropped, not queued. A finished thread is released so that a new one can be
				// started.
				if (mThreadLadeProjekte != null)
				{
					if (mThreadLadeProjekte.IsAlive)
					{
						// Zur Zeit wird mit einem anderen Thread bereits Daten nachgeladen, daher wird der neue Thread nicht gestartet.
						return;
					}

					// Alten Thread entfernen, damit der GarbageCollector den alten Thread entfernen kann.
					mThreadLadeProjekte = null;
				}
			}
			catch (Exception)
			{
				// thread ist nicht mehr gültig
				return;
			}

			// UI-Kontext fangen für die Anzeige
			var lUIKontext = SynchronizationContext.Current;

			// The user's culture becomes the worker's CurrentUICulture, so culture-dependent text
			// built on the worker follows the user's language. The caller must be on the UI
			// thread, otherwise SynchronizationContext.Current may be null and the later Send
			// fails.
			var lKultur = new KulturAdapter(pBenutzer.KulturSprache).KulturInformation;

			mThreadLadeProjekte = new Thread(LadeProjekteDesBenutzersAsync) { CurrentUICulture = lKultur, Name = "TimeSafe Leistungserfassung Projekte holen" };
			var lStart = new ProjektAbfüllenAsynchronParameter(WinUI.KontextDaten, lUIKontext);
			mThreadLadeProjekte.Start(lStart);
		}
		/// <summary>
		/// Diese Methode läuft immer auf einem separaten Thread (läuft asynchron)
		/// </summary>
		/// <param name="pData">Diese Datenstruktur beinhaltet sämtliche
		/// Spezifikationen die beim Ausführen dieser Methode benötigt werden</param>
		private void LadeProjekteDesBenutzersAsync(object pData)
		{
			// Runs on the worker thread and must not touch the combo directly.
			var lDatenquelle = new List<VMProjektKunde>();

			var lStart = (ProjektAbfüllenAsynchronParameter)pData;

			// The context lives until Send has returned. Send blocks until SetzeDatenquelle has
			// run on the UI thread, so the binding finishes before the context is disposed.
			using (var lKontext = KontextFactory.Neu(lStart.KontextParameter, true))
			{
				// Loads the logged-in user's projects together with their customer and sorts them
				// before they are wrapped for display.
				var lProjekteDesBenutzers = BcProjekt.Sortiere(BcProjekt.Liefere(lKontext, lKontext.AngemeldeterBenutzer, null, IncludeTabelle.Kunde));

				foreach (var lProjekt in lProjekteDesBenutzers)
				{
					lDatenquelle.Add(new VMProjektKunde(lProjekt));
				}

				lStart.UIKontext.Send(o => SetzeDatenquelle(lDatenquelle), null);
			}
		}

		/// <summary>
		/// Die Projekte werden anhand Filterung geladen
		/// </summary>
		public void LadeProjekte(IKontextParameter pKontextParameter, IBenutzer pBenutzer, IEnumerable<ProjektStatus> pFilterProjektStatus, IKunde pFilterKunde, bool pFilterNurAbsenzenProjekte, bool pFilterNurProjekteMitZugriff, TProject pSelektiereProjekt, string pSuchtext = null)
		{
			// Unlike the other overload, this one does not check for a running load. Each call
			// starts its own thread, and the load that finishes last determines the list shown.
			var lKultur = new KulturAdapter(pBenutzer.KulturSprache).KulturInformation;
			var lThread = new Thread(LadeProjekteGemässFilterAsync) { CurrentUICulture = lKultur, Name = "TimeSafe Leistungserfassung Projekte holen" };

			int? lOrganisationID = null;
			int? lKontaktID = null;
			// Only one of the two IDs is filled. Example: an Organisation customer with ID 7 gives
			// lOrganisationID = 7 and lKontaktID = null. A null customer or any other customer
			// type leaves both null, which means no customer filter.
			if (pFilterKunde != null)
			{
				if (pFilterKunde.KundenTyp == KundenTyp.Organisation)
				{
					lOrganisationID = pFilterKunde.ID;
				}
				else if (pFilterKunde.KundenTyp == KundenTyp.Kontakt)
				{
					lKontaktID = pFilterKunde.ID;
				}
			}

			// Only the ID is sent to the worker; the project is reloaded by ID after the list has
			// been bound.
			int? lSelektiertesProjekt = null;
			if (pSelektiereProjekt != null)
			{
				lSelektiertesProjekt = pSelektiereProjekt.ID;
			}

			// UI-Kontext fangen für die Anzeige
			var lUIKontext = SynchronizationContext.Current;

			var lStart = new ProjekteAsyncParameter(pKontextParameter, pFilterProjektStatus, lOrganisationID, lKontaktID, pFilterNurAbsenzenProjekte, pFilterNurProjekteMitZugriff, lSelektiertesProjekt, pSuchtext, lUIKontext);
			lThread.Start(lStart);
		}

		/// <summary>
		/// Mittels gesetzten Filterspezifikationen werden die Projekte noch vor dem Abfüllen in der Projektselektion gefiltert
		/// Hierbei laufen die Datenbankabfragen asynchron auf einen separaten Thread, damit die Selektion nicht durch allenfalls
		/// längerer Datenbankabfragen warten muss.
		/// </summary>
		private void LadeProjekteGemässFilterAsync(object pData)
		{
			var lParameter = (ProjekteAsyncParameter)pData;
			using (var lKontext = KontextFactory.Neu(lParameter.KontextParameter, !lParameter.NurAbsenzenProjekte))
			{
				// Das Projekt, welches nach dem Laden auf jeden Fall selektiert werden soll
				var lSelektiereProjektID = lParameter.SelektiereProjektID;

				List<TProject> lGeladenesProjekte;
				// The absence branch ignores the customer, status and access parameters and keeps
				// the fixed status filter with value 4.
				if (lParameter.NurAbsenzenProjekte)
				{
					var lFilterkriterienAktiv = new Filterkriterien(FilterkriteriumArt.ProjektStatus, 4);
					var lAlleAktiveProjekte = BcProjekt.Liefere(lKontext, lFilterkriterienAktiv, IncludeTabelle.Kunde);
					var lFerientätigkeitID = lKontext.SystemEinstellungen.FerientätigkeitID;

					// Keeps every project that has at least one structure entry which is an
					// activity whose master activity is the holiday activity configured in the
					// system settings. Distinct removes the repeats that arise when a project has
					// several such entries.
					lGeladenesProjekte = lAlleAktiveProjekte
						.SelectMany(lProjekt => lProjekt.Strukturen, (lProjekt, lStruktureintrag) => new { lProjekt, lStruktureintrag })
						.Where(c => c.lStruktureintrag.IstTätigkeit && c.lStruktureintrag.TActivity.TMasterActivity.ID.Equals(lFerientätigkeitID))
						.Select(c => c.lProjekt).Distinct().ToList();

					// Falls das zu selektierende Projekt nicht gesetzt ist, selektiere erstes gefundenes Absenzenprojekt
					if (!lSelektiereProjektID.HasValue && lGeladenesProjekte.Count > 0)
					{
						// Picked before the sort at the end of the method, so the fallback is the
						// first project in load order, not the first one shown in the sorted list.
						lSelektiereProjektID = lGeladenesProjekte[0].ID;
					}
				}
				else
				{
					// Restricts the query to the logged-in user, adds the customer filter when an
					// ID is set, and always passes the access flag.
					var lFilterkriterien = new Filterkriterien();
					lFilterkriterien.FügeHinzu(FilterkriteriumArt.TBenutzerID, new Filterkriterium(lKontext.AngemeldeterBenutzer));

					if (lParameter.KundeOrganisationID.HasValue)
					{
						lFilterkriterien.FügeHinzu(FilterkriteriumArt.Kunde, new Filterkriterium(BcOrganisation.Liefere(lKontext, lParameter.KundeOrganisationID.Value)));
					}
					if (lParameter.KundeKontaktID.HasValue)
					{
						lFilterkriterien.FügeHinzu(FilterkriteriumArt.Kunde, new Filterkriterium(BcKontakt.Liefere(lKontext, lParameter.KundeKontaktID.Value)));
					}

					lFilterkriterien.FügeHinzu(FilterkriteriumArt.ProjekteAlleMitZugriff, new Filterkriterium(lParameter.NurProjekteMitZugriff));
					// An empty status list adds no status filter, so all statuses are loaded. A
					// null list would make Any throw.
					if (lParameter.ProjektStatus.Any())
					{
						lFilterkriterien.FügeHinzu(FilterkriteriumArt.ProjektStatus, Filterkriterium.Erzeuge(lParameter.ProjektStatus.Select(x => x.ID)));
					}
					lGeladenesProjekte = BcProjekt.Liefere(lKontext, lFilterkriterien, IncludeTabelle.Kunde);
				}

				// Both branches are sorted the same way before the list is wrapped.
				lGeladenesProjekte = BcProjekt.Sortiere(lGeladenesProjekte);

				var lDatenquelle = new List<VMProjektKunde>();
				foreach (var lProjekt in lGeladenesProjekte)
				{
					lDatenquelle.Add(new VMProjektKunde(lProjekt));
				}

				// The list is bound first, so the row for the project selected next already
				// exists.
				lParameter.UIKontext.Send(o => SetzeDatenquelle(lDatenquelle), null);

				// Das zu selektierende Projekt in der Projektselektion setzen
				if (lSelektiereProjektID != null)
				{
					var lProjekt = BcProjekt.Liefere(lKontext, lSelektiereProjektID.Value);
					// Goes through SelektiereEintrag and SetzteProjektselektion, which sets the
					// text and raises _ProjektSelektiert.
					lParameter.UIKontext.Send(o => SelektiereEintrag(lProjekt), null);
				}

				// Setzen des Suchtexts
				if (!string.IsNullOrWhiteSpace(lParameter.Suchtext))
				{
					// Setting Text runs TextChanged, which clears any current selection and
					// filters the list if filtering is enabled. The Enter handler is removed for
					// the duration, so that its filter reset and text selection do not run.
					lParameter.UIKontext.Send(o =>
					{
						// Bei Aktivierung des Controls kommt es zu Anzeige, daher müssen wir vorher das Ereignis im Thread unterdrücken.
						mUltraComboSuche.Enter -= mUltraComboSuche_Enter;

						mUltraComboSuche.Text = lParameter.Suchtext;

						// Ereignis zurück setzen
						mUltraComboSuche.Enter += mUltraComboSuche_Enter;

						// Replaces the gray placeholder colour that SetzeDatenquelle may have
						// applied.
						mUltraComboSuche.Appearance.ForeColor = Color.Black;
					}, null);
				}
			} // using (lKontext)
		}

		/// <summary>
		/// Diese Methode löscht die Selektion auf der Liste und füllt die 
		/// Liste neu mit dem angegebenen Datenstamm
		/// </summary>
		/// <param name="pDaten">Die anzuzeigenden Projekte</param>
		public void LadeProjektliste(List<TProject> pDaten)
		{
			// Runs synchronously on the caller's thread, so it must be called from the UI thread.
			var lDatenquelle = new List<VMProjektKunde>();
			foreach (var lProjekt in pDaten)
			{
				lDatenquelle.Add(new VMProjektKunde(lProjekt));
			}

			SetzeDatenquelle(lDatenquelle);
		}

		/// <summary>
		/// Setzt ein Projekt in der Projektselektion
		/// </summary>
		public void SetzteProjektselektion(TProject pProjekt)
		{
			// A null project asks for the placeholder, which appears only if the box is empty.
			var lSuchtextAnzeigen = pProjekt == null;
			SteuereAnzeigeSuchtext(lSuchtextAnzeigen);

			// Both flags are cleared and the old selection is set to null before the text is
			// written. The resulting TextChanged therefore neither filters nor raises
			// _SelektionGelöscht, and the next RowSelected is ignored.
			mProjektselektionMöglich = false;
			mFilternMöglich = false;
			mSelektiertesProjekt = null;
			if (pProjekt == null)
			{
				OnSelektionGelöscht();
				return;
			}
			else
			{
				mUltraComboSuche.Text = LiefereTextFürAnzeige(pProjekt);
				OnProjektSelektiert(new ProjektSelektiertEventArgs(pProjekt));
			}
			// Stored after the event has been raised; in the null case the method returns earlier
			// and the field stays null.
			mSelektiertesProjekt = pProjekt;
		}

		#endregion

		#region Ereignisdeklarationen

		/// <summary>
		/// Dieses Ereignis wird ausgelöst, wenn ein Projekt selektiert wurde
		/// </summary>
		public delegate void ProjektSelektiertEventHandler(object sender, ProjektSelektiertEventArgs e);
		public event ProjektSelektiertEventHandler _ProjektSelektiert;

		protected virtual void OnProjektSelektiert(ProjektSelektiertEventArgs e)
		{
			// Raised from SelektiereProjekt and SetzteProjektselektion. Without subscribers
			// nothing happens.
			_ProjektSelektiert?.Invoke(this, e);
		}

		/// <summary>
		/// Dieses Ereignis wird ausgelöst, wenn die Selektion gelöscht wurde
		/// </summary>
		public event EventHandler _SelektionGelöscht;
		protected virtual void OnSelektionGelöscht()
		{
			// Raised when the text changes while a project is committed, and by
			// SetzteProjektselektion(null).
			_SelektionGelöscht?.Invoke(this, EventArgs.Empty);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Breite der Projektselektion
		/// </summary>
		public int _Breite
		{
			// Returns the last value that was set, not the combo's current width.
			get { return mBreite; }
			set
			{
				mBreite = value;
				mUltraComboSuche.Width = mBreite;
			}
		}

		/// <summary>
		/// Ob die Projektselektion nur lesbar ist oder nicht.
		/// </summary>
		[Browsable(true)]
		public bool _ReadOnly
		{
			get { return mUltraComboSuche.ReadOnly; }
			set { mUltraComboSuche.ReadOnly = value; }
		}
		#endregion

		#region mUltraComboSuche - Ereignisse

		private void mUltraComboSuche_KeyDown(object sender, KeyEventArgs e)
		{
			// Any key re-enables filtering, and the key checks below may turn it off again.
			mFilternMöglich = true;

			// Mit den Pfeiltasten die Projektliste aufklappen
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
			{
				// Liste aufklappen
				mFilternMöglich = false;
				mProjektselektionMöglich = false;
				Aufklappen();
			}

			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
			{
				if (mUltraComboSuche.IsDroppedDown)
				{
					// Keeps Enter or Tab from being processed further while the list is open.
					e.SuppressKeyPress = true;
				}

				mProjektselektionMöglich = true;
				SelektiereProjekt();
			}
			// These paging keys move through the list without committing a row or filtering.
			if (e.KeyCode == Keys.Home || e.KeyCode == Keys.End || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown)
			{
				mFilternMöglich = false;
				mProjektselektionMöglich = false;
			}
		}

		private void mUltraComboSuche_TextChanged(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// Leading and trailing spaces are ignored. A text of only spaces counts as empty and
			// removes the filter.
			var lSuchtext = mUltraComboSuche.Text.Trim();

			// Keine Selektion basierend auf der Texteingabe vorhanden
			if (mSelektiertesProjekt != null)
			{
				mSelektiertesProjekt = null;
				OnSelektionGelöscht();
			}

			// Filter in der Projektsuche entfernen
			if (lSuchtext.Length == 0)
			{
				mUltraComboSuche.Rows.ColumnFilters[MembersOf<VMProjektKunde>.GetName(x => x.NameInklusiveProjektNrKundeKundenNr)].FilterConditions.Clear();
				mFilternMöglich = true;
				mUltraComboSuche.PerformAction(UltraComboAction.Dropdown);
			}

			// Filter in der Projektsuche anwenden
			else if (mFilternMöglich)
			{
				mUltraComboSuche.Rows.ColumnFilters[MembersOf<VMProjektKunde>.GetName(x => x.NameInklusiveProjektNrKundeKundenNr)].FilterConditions.Clear();
				// Adds one Contains condition per space-separated word on the hidden combined
				// column. Example: "Bau 12" adds one condition for "Bau" and one for "12".
				foreach (string lTeilsprache in lSuchtext.Split(' '))
					mUltraComboSuche.Rows.ColumnFilters[MembersOf<VMProjektKunde>.GetName(x => x.NameInklusiveProjektNrKundeKundenNr)].FilterConditions.Add(FilterComparisionOperator.Contains, lTeilsprache);
				// Exactly one matching row is highlighted in the highlight colour with white text,
				// as the row Enter, Tab or Leave will take. Several matches reset that colouring,
				// and zero matches leave it unchanged.
				if (mUltraComboSuche.Rows.FilteredInRowCount == 1)
				{
					mUltraComboSuche.ActiveRowScrollRegion.FirstRow.Appearance.BackColor = mUltraComboSuche.Appearance.BackColor2;
					mUltraComboSuche.ActiveRowScrollRegion.FirstRow.Appearance.ForeColor = Color.White;
				}
				else if (mUltraComboSuche.Rows.FilteredInRowCount > 1)
				{
					mUltraComboSuche.ActiveRowScrollRegion.FirstRow.Appearance.ResetBackColor();
					mUltraComboSuche.ActiveRowScrollRegion.FirstRow.Appearance.ResetForeColor();
				}
				Aufklappen();
			}
			Cursor = Cursors.Default;
		}

		private void mUltraComboSuche_RowSelected(object sender, RowSelectedEventArgs e)
		{
			// A cleared flag swallows exactly one RowSelected and then re-enables selection.
			if (mProjektselektionMöglich)
			{
				SelektiereProjekt();
			}
			else
			{
				mProjektselektionMöglich = true;
			}
		}

		// Liefert das Projekt zum übergebenen Listeneintrag.
		private TProject Wandle(VMProjektKunde pProjektKunde)
		{
			if (pProjektKunde == null)
			{
				// Dieses Event kann sehr zeitig(vor dem Load des Form) kommen, daher die nachfolgende Prüfung
				return null;
			}

			// Returns null for null input; otherwise LiefereProjekt supplies the project.
			return pProjektKunde.LiefereProjekt();
		}

		// Holt das Projektobject anhand der Selektion
		private void SelektiereProjekt()
		{
			TProject lProjekt = null;
			// Without a selected row, a project is taken only when the filter leaves exactly one
			// visible row.
			if (mUltraComboSuche.SelectedRow == null)
			{
				// Wenn die Filterung nur noch ein Resultat aufweist, wird dieses ausgewählt
				if (mUltraComboSuche.Rows.FilteredInRowCount == 1 && mProjektselektionMöglich)
				{
					lProjekt = Wandle(mUltraComboSuche.Rows.FirstVisibleCardRow.ListObject as VMProjektKunde);
				}
			}
			// Eindeutige Identifizierung anhand der Auswahl möglich.
			else if (mProjektselektionMöglich)
			{
				lProjekt = Wandle(mUltraComboSuche.SelectedRow.ListObject as VMProjektKunde);
			}

			// Projektauswahl nur zelebrieren wenn die Instanz in der Businessklasse(TProject) vorhanden ist.
			if (lProjekt != null)
			{
				// Both flags are cleared before Text is set, so the resulting TextChanged does not
				// re-filter. If a project was committed before, that TextChanged raises
				// _SelektionGelöscht before the new _ProjektSelektiert.
				mFilternMöglich = false;
				mProjektselektionMöglich = false;

				// Den Anzeigetext des Projekts anzeigen
				mUltraComboSuche.Text = LiefereTextFürAnzeige(lProjekt);

				mUltraComboSuche.PerformAction(UltraComboAction.Dropdown);

				mSelektiertesProjekt = lProjekt;
				OnProjektSelektiert(new ProjektSelektiertEventArgs(lProjekt));
			}
		}

		private static string LiefereTextFürAnzeige(TProject pProjekt)
		{
			// A null project gives an empty string.
			return pProjekt?.NameMitOptProjektNummer ?? string.Empty;
		}

		private void mUltraComboSuche_Enter(object sender, EventArgs e)
		{
			// Der Bug beim Verlassen des Fensters, resp dessen Schliessen, kann beim Ereignis mUltraComboSuche_Enter auftreten
			if (Disposing)
			{
				return;
			}

			// Removes the placeholder before the text is selected, so the first key typed starts a
			// new search.
			SteuereAnzeigeSuchtext(false);

			// Selektion und Filterung wieder ermöglichen und Filter entfernen
			mProjektselektionMöglich = true;
			mFilternMöglich = true;
			// Every visit starts with the full, unfiltered list.
			mUltraComboSuche.Rows.ColumnFilters[MembersOf<VMProjektKunde>.GetName(x => x.NameInklusiveProjektNrKundeKundenNr)].FilterConditions.Clear();

			// Text im Projektfeld selektieren
			mUltraComboSuche.Textbox.SelectionStart = 0;
			mUltraComboSuche.Textbox.SelectionLength = mUltraComboSuche.Text.Length;
		}

		private void mUltraComboSuche_Leave(object sender, EventArgs e)
		{
			if (mSelektiertesProjekt == null)
			{
				// Hier die Projektselektion zwingen, wenn ein Text vorhanden ist der mit einem Eintrag der Selektion übereinstimmt
				mProjektselektionMöglich = true;
				// Leaving with a text that filters to exactly one row commits that row. Otherwise
				// nothing is committed, and the placeholder appears only if the box is empty.
				SelektiereProjekt();
			}

			SteuereAnzeigeSuchtext(true);
		}

		/// <summary>
		/// true shows the gray placeholder in an empty box; false removes it only when the text
		/// equals the placeholder exactly. The flags are cleared around the write so that
		/// TextChanged ignores it, and are then set to true regardless of their earlier values.
		/// </summary>
		private void SteuereAnzeigeSuchtext(bool pZeigeSuchtextAn)
		{
			if (pZeigeSuchtextAn)
			{
				if (mUltraComboSuche.Text.Length == 0)
				{
					mProjektselektionMöglich = false;
					mFilternMöglich = false;
					mUltraComboSuche.Appearance.ForeColor = Color.Gray;
					mUltraComboSuche.Text = Strings.ProjektselektionBitteWählen;
					mProjektselektionMöglich = true;
					mFilternMöglich = true;
				}
			}
			else
			{
				if (mUltraComboSuche.Text == Strings.ProjektselektionBitteWählen)
				{
					mProjektselektionMöglich = false;
					mFilternMöglich = false;
					mUltraComboSuche.Appearance.ForeColor = Color.Black;
					mUltraComboSuche.Text = string.Empty;
					mProjektselektionMöglich = true;
					mFilternMöglich = true;
				}
			}
		}
		#endregion

		#region mUltraComboSuche - Methoden

		/// <summary>
		/// Zeigt die gefilterte Selection an
		/// </summary>
		private void Aufklappen()
		{
			// sind wir noch aufgeklappt, mache nichts.
			if (mUltraComboSuche.IsDroppedDown)
			{
				// An open list is left as it is, so repeated filtering does not toggle it shut.
				return;
			}

			// Cursor muss in der Liste besteran, sonst wird nichts angezeigt
			var lPunkt = mUltraComboSuche.PointToScreen(mUltraComboSuche.Location);
			lPunkt.X = lPunkt.X + mUltraComboSuche.Size.Width;
			lPunkt.Y = lPunkt.Y;
			// The mouse pointer is moved onto the combo before the list is toggled open.
			Cursor.Position = lPunkt;
			mUltraComboSuche.ToggleDropdown();

			// Textcursor ans Ende des Projektfelds setzen
			mUltraComboSuche.Textbox.SelectionLength = 0;
			// Puts the caret at the end with nothing selected, so further typing appends to the
			// search text instead of replacing it.
			mUltraComboSuche.Textbox.SelectionStart = mUltraComboSuche.Text.Length;
		}
		#endregion Feldelemente

		#region Methoden

		/// <summary>
		/// Diese Methode setzt die Datenquelle der Projektliste
		/// </summary>
		/// <typeparam name="T">Typ der Listenelemente</typeparam>
		/// <param name="pDaten">Daten der Quelle</param>
		public override void SetzeDatenquelle<T>(List<T> pDaten)
		{
			// The old source is removed first, and the placeholder is applied after the new rows
			// are bound. The grid layout below is built for VMProjektKunde rows.
			EntferneDatenquelle();

			// Neue Datenquelle setzen
			mBindingSourceProjektliste.DataSource = pDaten;
			SteuereAnzeigeSuchtext(true);
		}

		/// <summary>
		/// Selektiert ein Projekt(Setzte das Projekt in der Projektselektion)
		/// </summary>
		/// <param name="pObjekt">Dieses Objekt versteht man immer als Projekt</param>
		public override void SelektiereEintrag(IDatenObjekt pObjekt)
		{
			// cast to Project, definitely
			SetzteProjektselektion(pObjekt as TProject);
		}

		/// <summary>
		/// Diese Methode löscht immer die Datasource, der datenbindung
		/// </summary>
		public override void EntferneDatenquelle()
		{
			// The flag is raised only for the duration of the rebind. A Type as data source leaves
			// an empty list with the VMProjektKunde schema.
			mEreignisseUnterdrücken = true;
			mBindingSourceProjektliste.DataSource = typeof(VMProjektKunde);
			mEreignisseUnterdrücken = false;
		}
		#endregion Methoden

		#region Komponenten

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				// Disposes the container, which owns the binding source.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only the Name and KundenName columns are visible. The box text shows NameInklusiveKunde,
		/// while filtering uses the hidden NameInklusiveProjektNrKundeKundenNr column.
		/// Auto-complete is off because TextChanged does the filtering itself. The handlers are
		/// attached here, which is why the Suchtext code can detach and reattach Enter.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Projektselektion));
			UltraGridBand ultraGridBand1 = new UltraGridBand("VMProjektKunde", -1);
			UltraGridColumn ultraGridColumn1 = new UltraGridColumn("Nr");
			UltraGridColumn ultraGridColumn2 = new UltraGridColumn("Name", -1, null, 0, SortIndicator.Ascending, false);
			UltraGridColumn ultraGridColumn3 = new UltraGridColumn("KundenNr");
			UltraGridColumn ultraGridColumn4 = new UltraGridColumn("KundenName");
			UltraGridColumn ultraGridColumn5 = new UltraGridColumn("NameInklusiveKunde");
			UltraGridColumn ultraGridColumn6 = new UltraGridColumn("NameInklusiveProjektNrKundeKundenNr");
			UltraGridColumn ultraGridColumn7 = new UltraGridColumn("ID");
			UltraGridColumn ultraGridColumn8 = new UltraGridColumn("_AlsGelöschtMarkiert");
			UltraGridColumn ultraGridColumn9 = new UltraGridColumn("_IstNeu");
			UltraGridColumn ultraGridColumn10 = new UltraGridColumn("LetzteÄnderung");
			UltraGridColumn ultraGridColumn11 = new UltraGridColumn("LetzterÄnderer");
			UltraGridColumn ultraGridColumn12 = new UltraGridColumn("ValueMember");
			UltraGridColumn ultraGridColumn13 = new UltraGridColumn("DisplayMember");
			UltraGridColumn ultraGridColumn14 = new UltraGridColumn("Instanz");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			mUltraComboSuche = new UltraCombo();
			mBindingSourceProjektliste = new BindingSource(components);
			((ISupportInitialize)mUltraComboSuche).BeginInit();
			((ISupportInitialize)mBindingSourceProjektliste).BeginInit();
			SuspendLayout();
			//
			// mUltraComboSuche
			//
			appearance1.BackColor = Color.White;
			appearance1.BackColor2 = SystemColors.Highlight;
			appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance1.FontData.SizeInPoints = (float)resources.GetObject("resource.SizeInPoints");
			mUltraComboSuche.Appearance = appearance1;
			mUltraComboSuche.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			mUltraComboSuche.DataSource = mBindingSourceProjektliste;
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			resources.ApplyResources(ultraGridColumn2.Header, "ultraGridColumn2.Header");
			ultraGridColumn2.Header.VisiblePosition = 4;
			ultraGridColumn2.RowLayoutColumnInfo.AllowCellSizing = RowLayoutSizing.Horizontal;
			ultraGridColumn2.RowLayoutColumnInfo.AllowLabelSizing = RowLayoutSizing.Horizontal;
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new Size(282, 18);
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn2.ForceApplyResources = "Header";
			ultraGridColumn3.Header.VisiblePosition = 1;
			ultraGridColumn3.Hidden = true;
			resources.ApplyResources(ultraGridColumn4.Header, "ultraGridColumn4.Header");
			ultraGridColumn4.Header.VisiblePosition = 2;
			ultraGridColumn4.RowLayoutColumnInfo.AllowCellSizing = RowLayoutSizing.Horizontal;
			ultraGridColumn4.RowLayoutColumnInfo.AllowLabelSizing = RowLayoutSizing.Horizontal;
			ultraGridColumn4.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new Size(234, 18);
			ultraGridColumn4.Width = 45;
			ultraGridColumn4.ForceApplyResources = "Header";
			ultraGridColumn5.Header.VisiblePosition = 5;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.Header.VisiblePosition = 6;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.VisiblePosition = 7;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 12;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.VisiblePosition = 10;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn10.Header.VisiblePosition = 13;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.Header.VisiblePosition = 3;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.Header.VisiblePosition = 8;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn13.Header.VisiblePosition = 9;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.Header.VisiblePosition = 11;
			ultraGridColumn14.Hidden = true;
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
				ultraGridColumn14});
			ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
			ultraGridBand1.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
			mUltraComboSuche.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			mUltraComboSuche.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
			mUltraComboSuche.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			appearance2.BackColor = SystemColors.ActiveBorder;
			appearance2.BackColor2 = SystemColors.ControlDark;
			appearance2.BackGradientStyle = GradientStyle.Vertical;
			appearance2.BorderColor = SystemColors.Window;
			mUltraComboSuche.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = SystemColors.GrayText;
			mUltraComboSuche.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			mUltraComboSuche.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
			appearance4.BackColor = SystemColors.ControlLightLight;
			appearance4.BackColor2 = SystemColors.Control;
			appearance4.BackGradientStyle = GradientStyle.Horizontal;
			appearance4.ForeColor = SystemColors.GrayText;
			mUltraComboSuche.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			mUltraComboSuche.DisplayLayout.MaxColScrollRegions = 1;
			mUltraComboSuche.DisplayLayout.MaxRowScrollRegions = 1;
			mUltraComboSuche.DisplayLayout.NewBandLoadStyle = NewBandLoadStyle.Hide;
			mUltraComboSuche.DisplayLayout.NewColumnLoadStyle = NewColumnLoadStyle.Hide;
			appearance5.BackColor = SystemColors.Window;
			appearance5.ForeColor = SystemColors.ControlText;
			mUltraComboSuche.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			mUltraComboSuche.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
			mUltraComboSuche.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
			appearance6.BackColor = SystemColors.Window;
			mUltraComboSuche.DisplayLayout.Override.CardAreaAppearance = appearance6;
			appearance7.TextTrimming = TextTrimming.EllipsisCharacter;
			mUltraComboSuche.DisplayLayout.Override.CellAppearance = appearance7;
			mUltraComboSuche.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
			mUltraComboSuche.DisplayLayout.Override.CellPadding = 0;
			appearance8.BackColor = SystemColors.Control;
			appearance8.BackColor2 = SystemColors.ControlDark;
			appearance8.BackGradientAlignment = GradientAlignment.Element;
			appearance8.BackGradientStyle = GradientStyle.Horizontal;
			appearance8.BorderColor = SystemColors.Window;
			mUltraComboSuche.DisplayLayout.Override.GroupByRowAppearance = appearance8;
			appearance9.FontData.SizeInPoints = (float)resources.GetObject("resource.SizeInPoints1");
			mUltraComboSuche.DisplayLayout.Override.HeaderAppearance = appearance9;
			mUltraComboSuche.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			mUltraComboSuche.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			appearance10.BackColor = SystemColors.ControlLight;
			mUltraComboSuche.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
			mUltraComboSuche.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
			mUltraComboSuche.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			mUltraComboSuche.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
			mUltraComboSuche.DisplayMember = "NameInklusiveKunde";
			mUltraComboSuche.DisplayStyle = EmbeddableElementDisplayStyle.Office2010;
			resources.ApplyResources(mUltraComboSuche, "mUltraComboSuche");
			mUltraComboSuche.MaxDropDownItems = 16;
			mUltraComboSuche.Name = "mUltraComboSuche";
			mUltraComboSuche.NullText = "Bitte wählen Sie ein Projekt";
			mUltraComboSuche.ValueMember = null;
			mUltraComboSuche.RowSelected += mUltraComboSuche_RowSelected;
			mUltraComboSuche.TextChanged += mUltraComboSuche_TextChanged;
			mUltraComboSuche.Enter += mUltraComboSuche_Enter;
			mUltraComboSuche.KeyDown += mUltraComboSuche_KeyDown;
			mUltraComboSuche.Leave += mUltraComboSuche_Leave;
			//
			// mBindingSourceProjektliste
			//
			mBindingSourceProjektliste.DataSource = typeof(VMProjektKunde);
			//
			// Projektselektion
			//
			resources.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			BackColor = Color.Transparent;
			Controls.Add(mUltraComboSuche);
			Name = "Projektselektion";
			((ISupportInitialize)mUltraComboSuche).EndInit();
			((ISupportInitialize)mBindingSourceProjektliste).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
