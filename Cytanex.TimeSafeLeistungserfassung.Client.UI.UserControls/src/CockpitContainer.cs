/*
 * Shows a four-tab cockpit: project tree, time and vacation balances, open tasks (only when the
 * license enables the activities module) and favorites. Aktivieren wires the child views to
 * ViewHatAktionAngefordert and creates the GUI controllers. DeAktivieren unwires them and disposes
 * the controllers, so each activation needs a matching deactivation. Tab changes and Aktualisiere
 * refresh only the tab in view, and they switch the controllers' FühreAktionenAus on for that tab
 * alone. The balance tab is filled by connecting to an external time recording system for the
 * period from the first of yesterday's month up to yesterday.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{

	/// <summary>
	/// Container für das Cockpit
	/// </summary>
	public class CockpitContainer : BasisControl
	{

		/// <summary>
		/// Filter view for the task controller; created in Aktivieren only when the activities
		/// module is licensed, otherwise it stays null.
		/// </summary>
		private IFilterView mAufgabenFilterView;
		/// <summary>
		/// Stays null when the activities module is not licensed, which is why the later uses check
		/// it for null first.
		/// </summary>
		private IGuiControllerAktivitäten mGuiControllerAufgaben;
		/// <summary>
		/// Controller bound to the empty dummy grid; the balance and favorites tabs switch its
		/// actions on, and leaving a tab or the tab control switches them off.
		/// </summary>
		private IGuiController mGuiControllerDummy;
		/// <summary>
		/// Becomes true once the "movable" labels of the balance group have been shifted down a
		/// row, so repeated calculations do not shift them again.
		/// </summary>
		private bool mPositioniert;  
		/// <summary>
		/// These four hold the designer texts of their labels as format templates;
		/// BerechneZeitFeriensaldo overwrites the label texts, so each run formats from these saved
		/// copies.
		/// </summary>
		private string mTitelPer;
		private string mTitelVonBis;
		private string mFerienbezugProzentTitel;
		private string mFeriensaldoProzentTitel;
		/// <summary>
		/// Tab keys; they must equal the keys given to ultraTab1 to ultraTab4 in
		/// InitializeComponent, since Aktivieren looks up the tasks tab by key.
		/// </summary>
		private const string mTabKeyProjektbaum = "TabKeyProjektbaum";
		private const string mTabKeyZeitFerien = "TabKeyZeitFerien";
		private const string mTabKeyAufgaben = "TabKeyAufgaben";
		private const string mTabKeyFavoriten = "TabKeyFavoriten";

		/// <summary>
		/// Static, so it is shared by all instances; while true, Aktualisiere refills the project
		/// tree.
		/// </summary>
		public static bool AktualisiereBaum = false;

		/// <summary>
		/// Created anew in each balance calculation; kept in a field so that the catch block can
		/// still ask it for product name, exception handling and project time.
		/// </summary>
		private IZeiterfassungssystem mZeiterfassungsSystem;

		/// <summary>
		/// Empty grid subclass that only gives the dummy GUI controller a list view to attach to.
		/// </summary>
		private class DummyListeViewControl : BasisGrid 
		{
			public DummyListeViewControl() : base() { }

		}

		/// <summary>
		/// Also receives dialog observables in FügeObservableHinzu, next to the project tree and
		/// the task grid.
		/// </summary>
		private DummyListeViewControl mDummyListeViewControl = new DummyListeViewControl();

		public CockpitContainer() : base()
		{
			// Must run first, because the following lines read label texts that the designer code
			// sets.
			InitializeComponent();

			// Save the title templates before BerechneZeitFeriensaldo replaces the label texts
			// with formatted values.
			this.mTitelPer = this.mUltraLabelTitelPer.Text;
			this.mTitelVonBis = this.mUltraLabelTitelVonBis.Text;
			this.mFerienbezugProzentTitel = this.mUltraLabelFerienbezugProzentTitel.Text;
			this.mFeriensaldoProzentTitel = this.mUltraLabelFeriensaldoProzentTitel.Text; ;
		}

		#region Überschreibungen

		/// <summary>
		/// View aktivieren
		/// </summary>
		public override void Aktivieren(IKontext pKontext, IView pBesitzer)
		{
			// Base activation runs first; then the child views are activated and their events
			// wired.
			base.Aktivieren(pKontext, pBesitzer);

			// keinen Fokus-Rahmen
			this.mUltraTabControl.DrawFilter = new NoFocusRect();  

			// Projektbaum
			this.mProjektselektionMitBaum.Aktivieren(pBesitzer);
			// The handlers added here are removed again in DeAktivieren; activating twice without
			// deactivating would subscribe them twice.
			this.mProjektselektionMitBaum.FordertExterneAktionAn += ViewHatAktionAngefordert;
			// The favorites grid saves modified rows through
			// mGridFavoriten_ListeViewZeileModifiziert.
			this.mGridFavoriten.Aktivieren(pBesitzer);
			this.mGridFavoriten.ListeViewZeileModifiziert += mGridFavoriten_ListeViewZeileModifiziert;

			// Observables füllen
			FügeObservableHinzu(this.mGridFavoriten);
			// Both calls go through the FügeObservableHinzu override below, which sends
			// BasisDialog instances to the child views and everything else to the base list.
			FügeObservableHinzu(this.mGridFavoriten.MenuZuView);
			

			// Aufgaben
			if (pKontext.Lizenz.ModulAktivitäten == true)
			{
				// The tasks tab is looked up by its key constant and shown only with the module
				// licensed.
				this.mUltraTabControl.Tabs[CockpitContainer.mTabKeyAufgaben].Visible = true;

				// The task grid and its filter view are activated before the controller is built
				// on top of them.
				this.mGridAufgaben.Aktivieren(pKontext, pBesitzer);
				this.mAufgabenFilterView = new CockpitAufgabenFilter();
				mAufgabenFilterView.Aktivieren(pKontext, pBesitzer);
				this.mGridAufgaben.FordertExterneAktionAn += ViewHatAktionAngefordert;

				// The controller joins filter view and grid; completed tasks are removed from the
				// list, and actions stay off until the tasks tab is selected or the grid gets
				// focus.
				this.mGuiControllerAufgaben = new GuiControllerAktivitäten(pKontext, this.mAufgabenFilterView, this.mGridAufgaben);
				this.mGuiControllerAufgaben.AlsErledigtMarkierteAusListeEntfernen = true;
				this.mGuiControllerAufgaben.FühreAktionenAus = false;
			}
			else
			{
				// Without the module the tab is hidden and no task controller exists, so
				// mGuiControllerAufgaben stays null.
				this.mUltraTabControl.Tabs[CockpitContainer.mTabKeyAufgaben].Visible = false;
			}


			// GuiControllerDummy
			this.mGuiControllerDummy = new GuiControllerDummy(pKontext, this.mDummyListeViewControl);
			// The dummy controller also starts with actions off; tab selection switches them on.
			this.mGuiControllerDummy.FühreAktionenAus = false;

		}

		/// <summary>
		/// Ereignisbehandlung für ListeViewZeileModifiziert-Ereignis
		/// </summary>
		/// <param name="sender">Quelle des Ereignisses</param>
		/// <param name="pArgumente">EventArgumente</param>
		private void mGridFavoriten_ListeViewZeileModifiziert(object sender, ListViewZeileSpeichernEventArgs pArgumente)
		{
			// Saves the context's store when a favorites row was changed and reports the outcome
			// to the grid through DatenSindOK; the wait cursor is always reset in finally.
			try
			{
				this.Mauszeiger = Cursors.WaitCursor;
				this.mGridFavoriten.Mauszeiger = Cursors.WaitCursor;

				// A store save that throws ExceptionBasis is shown as a message, and the grid
				// receives DatenSindOK false together with the exception; other exception types
				// are not caught here.
				pArgumente.Kontext.Speicher.Speichere(true);
				pArgumente.DatenSindOK = true;
			}
			catch (Cytanex4.Common.Exceptions.ExceptionBasis vEx)
			{
				Meldungen.ZeigeBusExceptionMeldung(this.mGridFavoriten, vEx);
				pArgumente.DatenSindOK = false;
				pArgumente.FehlerFallsDatenNichtOK = vEx;
			}
			finally
			{
				this.mGridFavoriten.Mauszeiger = Cursors.Default;
				this.Mauszeiger = Cursors.Default;
			}
		}

		/// <summary>
		/// Füge einen IObservable ein
		/// </summary>
		/// <param name="pObservable">Der anzufügende IObservable</param>
		/// <remarks>Überschrieben weil Dialoge bei EditDetail-Operation beim Schliessen aktualisieren müssen</remarks>
		public override void FügeObservableHinzu(IObservable pObservable)
		{
			// Dialogs are passed to the project tree, the task grid and the dummy grid instead of
			// this container's own list; the task grid gets them even when the tasks tab is
			// hidden.
			if (pObservable is BasisDialog)
			{
				this.mProjektselektionMitBaum.FügeObservableHinzu(pObservable);
				this.mGridAufgaben.FügeObservableHinzu(pObservable);
				this.mDummyListeViewControl.FügeObservableHinzu(pObservable);
			}
			else
			{
				// All other observables land in the base class list, which DeAktivieren clears.
				base.FügeObservableHinzu(pObservable);
			}
		}

		/// <summary>
		/// View deaktivieren
		/// </summary>
		public override void DeAktivieren()
		{
			// Order matters: base first, then unsubscribe the handlers added in Aktivieren, then
			// save the task controller's layout before deactivating and disposing it.
			base.DeAktivieren();

			this.mProjektselektionMitBaum.FordertExterneAktionAn -= ViewHatAktionAngefordert;
			this.mGridFavoriten.ListeViewZeileModifiziert -= mGridFavoriten_ListeViewZeileModifiziert;
			this.mGridAufgaben.FordertExterneAktionAn -= ViewHatAktionAngefordert;

			if (this.mGuiControllerAufgaben != null)
			{
				// The layout is saved while the controller is still active; after Dispose it would
				// no longer be usable.
				this.mGuiControllerAufgaben.SpeichereLayoutEinstellungen();
			}
			if (this.mGuiControllerAufgaben != null)
			{
				this.mGuiControllerAufgaben.DeAktivieren();
			}
			if (this.mGuiControllerAufgaben != null)
			{
				this.mGuiControllerAufgaben.Dispose();
			}

			// The dummy controller is created in every Aktivieren, so it is torn down the same
			// way.
			if (this.mGuiControllerDummy != null)
			{
				this.mGuiControllerDummy.DeAktivieren();
			}
			if (this.mGuiControllerDummy != null)
			{
				this.mGuiControllerDummy.Dispose();
			}

			// The project tree is deactivated last, after its event handler has already been
			// removed.
			this.mProjektselektionMitBaum.DeAktivieren();

			// Drops the observables registered in Aktivieren so that a new activation starts from
			// an empty list.
			this.mObservables.Clear();
		}

		/// <summary>
		/// Behandle eine Aktion, die von einer View via Ereignis <see cref=" ViewHatAktionAngefordert"/> 
		///  angefordert wurde.
		/// </summary>
		/// <param name="pQuelle">Die View, die die Aktion angefordert hat</param>
		/// <param name="pArgumente">Argumente, die Art der Aktion spezifizieren</param>
		protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
		{
			// Translates child view requests: only some actions are handled here, and everything
			// else goes to the base implementation.
			switch (pArgumente.Aktion)
			{
				case ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick:
				case ViewAktionAngefordertEventArgs.AktionWert.BehandleEnterKeyDown:
					// A double click or Enter turns into a Starten request only when the selected
					// entry is a TActivity; any other selection is ignored.
					if (pQuelle.LiefereSelektiertenEintrag<IDatenObjekt>() is TActivity)
					{
						OnAktionAngefordert(pQuelle, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Starten));
					}
					break;

				// Rename and delete from the favorites grid are carried out by that grid itself;
				// the same actions from other views go to the base class.
				case ViewAktionAngefordertEventArgs.AktionWert.Umbenennen:
				case ViewAktionAngefordertEventArgs.AktionWert.Löschen:
					// Die Favoriten benennt und löscht ihre Liste selbst.
					if (ReferenceEquals(pQuelle, this.mGridFavoriten))
					{
						this.mGridFavoriten.FühreAktionAus(pArgumente.Aktion);
					}
					else
					{
						base.ViewHatAktionAngefordert(pQuelle, pArgumente);
					}
					break;

				case ViewAktionAngefordertEventArgs.AktionWert.BehandleProjektbaumSelektionsänderung:
					// A tree selection change is forwarded as SynchronisiereProjektselektion only
					// for the four listed node kinds; a null node or any other kind is dropped.
					IBaumknoten vKnoten = pQuelle.LiefereSelektiertenEintrag<IBaumknoten>();
					if (vKnoten != null)
					{
						switch (vKnoten.KnotenArt)
						{
							case BaumknotenArt.UnterBeobachtung:
							case BaumknotenArt.Mitarbeiter:
							case BaumknotenArt.Projekgruppe:
							case BaumknotenArt.Projekt:
								OnAktionAngefordert(pQuelle, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.SynchronisiereProjektselektion));
								break;
							default:
								break;
						}
					}
					break;
				default:
					base.ViewHatAktionAngefordert(pQuelle, pArgumente);
					break;
			}
		}

		/// <summary>
		/// Der im Projektbaum gewählte Knoten (Projekt, Gruppe, Tätigkeit).
		/// </summary>
		public override T LiefereSelektiertenEintrag<T>() => this.mProjektselektionMitBaum.LiefereSelektiertenEintrag<T>();

		/// <summary>
		/// Wichtige Aktualisierungen tätigen, wenn andere Views diese anstossen
		/// </summary>
		public override void Aktualisiere()
		{
			// When the tree configuration changed, the tree is refilled before anything else.
			if (AktualisiereBaum == true)
			{
				// falls der Baum konfiguriert wurde, muss er neu gefüllt werden
				this.mProjektselektionMitBaum.Aktualisiere();
			}

			// Falls der Kontext Eigenbesitz ist, dann aktualisieren wie in Client
			if (this.mEigenerKontext == true && this.mKontext != null)
			{
				// An owned context is thrown away and rebuilt; both controllers are given the new
				// instance so they do not keep the disposed one.
				this.mKontext.Dispose();
				this.mKontext = KontextFactory.Neu(WinUI.KontextDaten);
				if (this.mGuiControllerAufgaben != null)
				{
					this.mGuiControllerAufgaben.Kontext = this.mKontext;						
				}
				if (this.mGuiControllerDummy != null)
				{
					this.mGuiControllerDummy.Kontext = this.mKontext;						
				}
			}

			// Zeit-/Feriensaldo
			if (this.mUltraTabControl.SelectedTab.Equals(this.mUltraTabPageControlZeitFeriensaldo.Tab) == true)
			{
				// Only the selected tab is refreshed here; the other tabs refresh when they are
				// selected, through mUltraTabControl_SelectedTabChanged.
				BerechneZeitFeriensaldo();
			}

			// Aufgaben
			if ((this.mUltraTabControl.SelectedTab.Equals(this.mUltraTabPageControlAufgaben.Tab) == true)
				&& (this.mGuiControllerAufgaben != null))
			{
				// The task list is reloaded only if the tasks tab is shown and a controller
				// exists.
				this.mGuiControllerAufgaben.AktualisiereListe();
			}

			if (this.mUltraTabControl.SelectedTab.Equals(this.mUltraTabPageControlFavoriten.Tab))
			{
				// The favorites grid reloads when its tab is the one in view.
				this.mGridFavoriten.Aktualisiere();
			}
		}

		#endregion

		#region Hilfsmethoden

		/// <summary>
		/// Die Controls mit den Zeit- und Ferien-Saldi berechnen
		/// </summary>
		private void BerechneZeitFeriensaldo()
		{
			// Uses its own short-lived context, disposed at the end of the using block,
			// independent of the view's context.
			using (IKontext vKontext = KontextFactory.Neu(WinUI.KontextDaten))
			{
				// Das Intervall für die Berechnung
				DateTime vBisDatum;
				DateTime vVonDatum;
				DateTime vHeute = DateTime.Today;
				// Period: from the first day of yesterday's month up to yesterday; on day 15 this
				// gives days 1 to 14, and on day 1 it gives the whole previous month.
				vBisDatum = vHeute.AddDays(-1);
				vVonDatum = new DateTime(vBisDatum.Year, vBisDatum.Month, 1);

				// mTitelPer takes one date placeholder, mTitelVonBis two (start, end).
				this.mUltraLabelTitelPer.Text = string.Format(this.mTitelPer, vBisDatum.ToShortDateString());
				this.mUltraLabelTitelVonBis.Text = string.Format(this.mTitelVonBis, vVonDatum.ToShortDateString(), vBisDatum.ToShortDateString());

				// Allfällige Tooltips löschen
				this.toolTip1.SetToolTip(this.mUltraLabelZeidsaldo, null);
				// Clears the tooltips and red colors that an earlier failed run may have left in
				// the catch block.
				this.toolTip1.SetToolTip(this.mUltraLabelFeriensaldo, null);
				this.toolTip1.SetToolTip(this.mUltraLabelFerienbezug, null);
				this.toolTip1.SetToolTip(this.mUltraLabelFerienbezugProzent, null);
				this.toolTip1.SetToolTip(this.mUltraLabelIstarbeitszeit, null);
				this.toolTip1.SetToolTip(this.mUltraLabelSollarbeitszeit, null);
				this.toolTip1.SetToolTip(this.mUltraLabelDifferenz, null);
				this.toolTip1.SetToolTip(this.mUltraLabelDiffZurIstzeit, null);
				// Allfällige Fehlerfarben löschen
				this.mUltraLabelZeidsaldo.Appearance.ForeColor = this.mUltraLabelFeriensaldo.Appearance.ForeColor =
				this.mUltraLabelFerienbezug.Appearance.ForeColor = this.mUltraLabelFerienbezugProzent.Appearance.ForeColor =
				this.mUltraLabelIstarbeitszeit.Appearance.ForeColor = this.mUltraLabelSollarbeitszeit.Appearance.ForeColor =
				this.mUltraLabelDifferenz.Appearance.ForeColor = this.mUltraLabelDiffZurIstzeit.Appearance.ForeColor = System.Drawing.Color.Black;
				
				// Zu Beginn sichtbare Controls festlegen
				Int32 vGrösseUnsichtbarerBereich;
				// Layout is reset to the compact state on every run before the results decide what
				// becomes visible.
				Int32 vTopZuletztSichtbaresControl;
				this.mUltraLabelFerienbezugProzentTitel.Visible = this.mUltraLabelFerienbezugProzent.Visible =
				this.mUltraLabelFeriensaldoProzentTitel.Visible = this.mUltraLabelFeriensaldoProzent.Visible = false;
				this.mUltraLabelFerienbezugTitel.Visible = false;
				this.mUltraLabelFerienbezug.Visible = false;
				this.mPictureBoxBuchungsfehler.Visible = false;
				this.toolTip1.SetToolTip(this.mPictureBoxBuchungsfehler, null);
				// One row height is the distance between the Ist and Soll labels; for example Ist
				// at 40 and Soll at 60 give 20, so with Differenz at 80 Projektzeit goes to 100
				// and DiffZurIstzeit to 120.
				vGrösseUnsichtbarerBereich = this.mUltraLabelSollarbeitszeit.Top - this.mUltraLabelIstarbeitszeit.Top;
				vTopZuletztSichtbaresControl = this.mUltraLabelDifferenz.Top;
				this.mUltraLabelProjektzeitTitel.Top = this.mUltraLabelProjektzeit.Top = vTopZuletztSichtbaresControl + vGrösseUnsichtbarerBereich;
				this.mUltraLabelDiffZurIstzeitTitel.Top = this.mUltraLabelDiffZurIstzeit.Top = this.mUltraLabelProjektzeitTitel.Top + vGrösseUnsichtbarerBereich;

				// All calls to the external system are inside this try; any exception switches the
				// labels into the error display.
				try
				{
					// Das Zeiterfassungssystem verbinden
					this.mZeiterfassungsSystem = ZeiterfassungsSystemFactory.Neu(vKontext.SystemEinstellungen.TSZ_Url, vKontext.SystemEinstellungen.TSZ_SicherheitsID);
					this.mZeiterfassungsSystem.Verbinde();
					// Summed values for the signed-in user over the period computed above.
					ZeitFerienInfos vZeitFerienInfos = this.mZeiterfassungsSystem.LiefereZeitFerienInfosSummiert(vKontext, vKontext.AngemeldeterBenutzer.ID, vVonDatum, vBisDatum);

					// Die Saldi füllen
					this.mUltraLabelZeidsaldo.Text = KonvertierFunktionen.SekundenToString(vZeitFerienInfos.ZeitsaldoInSekunden);
					this.mUltraLabelFeriensaldo.Text = vZeitFerienInfos.FeriensaldoFormatiert;
					this.mUltraLabelIstarbeitszeit.Text = KonvertierFunktionen.SekundenToString(vZeitFerienInfos.IstzeitInSekunden);
					this.mUltraLabelSollarbeitszeit.Text = KonvertierFunktionen.SekundenToString(vZeitFerienInfos.SollzeitInSekunden);
					this.mUltraLabelDifferenz.Text = KonvertierFunktionen.SekundenToString(vZeitFerienInfos.DifferenzIstSollInSekunden);
					// A null difference counts as zero, so it is shown in DimGray; only a positive
					// value turns green.
					if (vZeitFerienInfos.DifferenzIstSollInSekunden.GetValueOrDefault(0) > 0)
					{
						this.mUltraLabelDifferenz.ForeColor = System.Drawing.Color.Green;
					}
					else
					{
						this.mUltraLabelDifferenz.ForeColor = System.Drawing.Color.DimGray;
					}
					// The vacation-taken row is shown only when the system supplies that value.
					if (vZeitFerienInfos.FerienbezugIn100ProzentTagen != null)
					{
						this.mUltraLabelFerienbezugTitel.Visible = true;
						this.mUltraLabelFerienbezug.Visible = true;
						this.mUltraLabelFerienbezug.Text = vZeitFerienInfos.FerienbezugIn100ProzentTagenFormatiert;
					}
					else
					{
						this.mUltraLabelFerienbezugTitel.Visible = false;
						this.mUltraLabelFerienbezug.Visible = false;
					}
					// The tooltip is always set, but the warning icon appears only when the
					// bookings contain errors.
					this.toolTip1.SetToolTip(this.mPictureBoxBuchungsfehler, this.mZeiterfassungsSystem.ProduktName + ": " + Strings.BuchungsfehlerVorhanden);
					this.mPictureBoxBuchungsfehler.Visible = vZeitFerienInfos.FehlerInBuchungen;

					// Plausibilierung der Werte
					if (string.IsNullOrWhiteSpace(vZeitFerienInfos.FerienbezugGemässAnstellungFormatiert) && string.IsNullOrWhiteSpace(vZeitFerienInfos.FeriensaldoGemässAnstellungFormatiert))
					{
						// When both values by employment level are empty or whitespace, the four
						// percentage labels stay hidden.
						this.mUltraLabelFerienbezugProzentTitel.Visible = this.mUltraLabelFerienbezugProzent.Visible = 
						this.mUltraLabelFeriensaldoProzentTitel.Visible = this.mUltraLabelFeriensaldoProzent.Visible = false;
					}
					else
					{

						this.mUltraLabelFerienbezugProzentTitel.Visible = this.mUltraLabelFerienbezugProzent.Visible =
						this.mUltraLabelFeriensaldoProzentTitel.Visible = this.mUltraLabelFeriensaldoProzent.Visible = true;

						BcMitarbeiter.BerechneBruttoSollarbeitszeitInSekunden(vKontext, vKontext.AngemeldeterBenutzer.MitarbeiterDaten, vVonDatum, true);
						// Both percentage titles are filled from their saved templates with
						// AnstellungStichtagInProzent.
						this.mUltraLabelFerienbezugProzentTitel.Text = String.Format(this.mFerienbezugProzentTitel, vZeitFerienInfos.AnstellungStichtagInProzent);
						this.mUltraLabelFeriensaldoProzentTitel.Text = String.Format(this.mFeriensaldoProzentTitel, vZeitFerienInfos.AnstellungStichtagInProzent);
						this.mUltraLabelFerienbezugProzent.Text = vZeitFerienInfos.FerienbezugGemässAnstellungFormatiert;
						this.mUltraLabelFeriensaldoProzent.Text = vZeitFerienInfos.FeriensaldoGemässAnstellungFormatiert;

						// nach unten verschieben und Gruppe vergrössern falls nicht schon verschoben
						this.mUltraLabelFeriensaldoProzentTitel.Top = this.mUltraLabelFeriensaldoProzent.Top = this.mUltraLabelFeriensaldoTitel.Top +
							this.mUltraLabelFeriensaldoTitel.Height;
						// Only on the first run with visible percentage rows, every control tagged
						// "movable" in the designer moves down one row height; the last such
						// control in Controls order sets vTopZuletztSichtbaresControl.
						if (mPositioniert == false)
						{
							foreach (Control vControl in mUltraGroupBoxSaldi.Controls)
							{
								if ((vControl.Tag != null) && (vControl.Tag.ToString() == "movable"))
								{
									// On later runs this loop is skipped, so
									// vTopZuletztSichtbaresControl keeps the Differenz top set
									// further up.
									vControl.Top += vGrösseUnsichtbarerBereich;
									vTopZuletztSichtbaresControl = vControl.Top;
								}
							}
							mPositioniert = true;
						}
					}

					// Projektzeit nur anzeigen, falls die Istzeit nicht aus der Projektzeit berechnet wurde
					if (this.mZeiterfassungsSystem.IstzeitAusProjektzeitBerechnet == true)
					{
						// When the actual time is derived from project time, both the project time
						// row and its difference row are hidden.
						this.mUltraLabelProjektzeitTitel.Visible = this.mUltraLabelProjektzeit.Visible = false;

						this.mUltraLabelDiffZurIstzeitTitel.Visible = this.mUltraLabelDiffZurIstzeit.Visible = false;
					}
					else
					{
						this.mUltraLabelProjektzeitTitel.Visible = this.mUltraLabelProjektzeit.Visible = true;
						// The project time row goes one row height below the last visible control,
						// and the difference row one more below.
						this.mUltraLabelProjektzeitTitel.Top = this.mUltraLabelProjektzeit.Top = vTopZuletztSichtbaresControl + vGrösseUnsichtbarerBereich;
						this.mUltraLabelProjektzeit.Text = KonvertierFunktionen.SekundenToString(vZeitFerienInfos.ProjektzeitInSekunden);

						// Das Differenz-Istzeit-ZuProjektzeit anzeigen
						this.mUltraLabelDiffZurIstzeitTitel.Visible = this.mUltraLabelDiffZurIstzeit.Visible = true;
						this.mUltraLabelDiffZurIstzeitTitel.Top = this.mUltraLabelDiffZurIstzeit.Top = this.mUltraLabelProjektzeitTitel.Top + vGrösseUnsichtbarerBereich;
						this.mUltraLabelDiffZurIstzeit.Text = KonvertierFunktionen.SekundenToString(vZeitFerienInfos.DifferenzProjektIstInSekunden);
						// As above, null counts as zero, and only a positive difference is green.
						if (vZeitFerienInfos.DifferenzProjektIstInSekunden.GetValueOrDefault(0) > 0)
						{
							this.mUltraLabelDiffZurIstzeit.ForeColor = System.Drawing.Color.Green;
						}
						else
						{
							this.mUltraLabelDiffZurIstzeit.ForeColor = System.Drawing.Color.DimGray;
						}
					}
					
					// am Schluss: das ZES schliessen und freigeben
					this.mZeiterfassungsSystem.Schliesse();
					// The connection is closed with Schliesse before the object is disposed.
					this.mZeiterfassungsSystem.Dispose();
				}
				catch (Exception vEx)
				{
					// Evtl bereits verfügbare Ausnahmeinformationen aus dem ZES berücksichtigen
					Exception vAuszugebendeException = vEx;
					// If the system object exists, it may replace the exception with one carrying
					// its own details before it is shown.
					if (this.mZeiterfassungsSystem != null)
					{
						vAuszugebendeException = this.mZeiterfassungsSystem.BehandleException(vEx);
					}

					// After the message, every value label reads NichtVerfügbar in red, with the
					// error text as its tooltip.
					ExceptionBehandlung.Anzeigen(vAuszugebendeException);
					this.mUltraLabelZeidsaldo.Text = this.mUltraLabelFeriensaldo.Text = 
					this.mUltraLabelFerienbezug.Text = this.mUltraLabelFerienbezugProzent.Text = this.mUltraLabelIstarbeitszeit.Text = this.mUltraLabelSollarbeitszeit.Text =
					this.mUltraLabelDifferenz.Text = this.mUltraLabelDiffZurIstzeit.Text = Strings.NichtVerfügbar;
					StringBuilder vFehlerInfo = new StringBuilder();
					// The product name prefix is added only when a system object exists.
					vFehlerInfo.Append((this.mZeiterfassungsSystem != null ? this.mZeiterfassungsSystem.ProduktName + ": " : "") + vAuszugebendeException.Message);
					this.toolTip1.SetToolTip(this.mUltraLabelZeidsaldo, vFehlerInfo.ToString());
					this.toolTip1.SetToolTip(this.mUltraLabelFeriensaldo, vFehlerInfo.ToString());
					this.toolTip1.SetToolTip(this.mUltraLabelFerienbezug, vFehlerInfo.ToString());
					this.toolTip1.SetToolTip(this.mUltraLabelFerienbezugProzent, vFehlerInfo.ToString());
					this.toolTip1.SetToolTip(this.mUltraLabelIstarbeitszeit, vFehlerInfo.ToString());
					this.toolTip1.SetToolTip(this.mUltraLabelSollarbeitszeit, vFehlerInfo.ToString());
					this.toolTip1.SetToolTip(this.mUltraLabelDifferenz, vFehlerInfo.ToString());
					this.toolTip1.SetToolTip(this.mUltraLabelDiffZurIstzeit, vFehlerInfo.ToString());
					this.mUltraLabelZeidsaldo.Appearance.ForeColor = this.mUltraLabelFeriensaldo.Appearance.ForeColor =
					this.mUltraLabelFerienbezug.Appearance.ForeColor = this.mUltraLabelFerienbezugProzent.Appearance.ForeColor =
					this.mUltraLabelIstarbeitszeit.Appearance.ForeColor = this.mUltraLabelSollarbeitszeit.Appearance.ForeColor =
					this.mUltraLabelDifferenz.Appearance.ForeColor = this.mUltraLabelDiffZurIstzeit.Appearance.ForeColor = System.Drawing.Color.Red;

					// Projektzeit anzeigen
					if (this.mZeiterfassungsSystem != null)
					{
						// Still tries to show project time through the system; an exception here
						// leaves the handler, and the using block disposes the context.
						this.mUltraLabelProjektzeit.Text = KonvertierFunktionen.SekundenToString(this.mZeiterfassungsSystem.LiefereProjektzeitInSekunden(vKontext, vKontext.AngemeldeterBenutzer.ID, vVonDatum, vBisDatum));
					}
				}
			}
		}

		#endregion

		#region Ereignisbehandlung

		/// <summary>
		/// Switches off actions of both controllers first, then switches them on only for the newly
		/// selected tab, so at most the controller for the visible tab acts.
		/// </summary>
		private void mUltraTabControl_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			// sollte ein Gui-Controller vorhanden sein, dann die Aktionsausführung auf Eis legen
			if (this.mGuiControllerAufgaben != null)
			{
				this.mGuiControllerAufgaben.FühreAktionenAus = false;
			}
			if (this.mGuiControllerDummy != null)
			{
				this.mGuiControllerDummy.FühreAktionenAus = false;
			}

			if (e.Tab.Equals(this.mUltraTabPageControlProjektbaum.Tab) == true)
			{
					// The project tree tab only moves focus into the tree.
					this.mProjektselektionMitBaum.SetzeFokus();
			}
			else if (e.Tab.Equals(this.mUltraTabPageControlZeitFeriensaldo.Tab) == true)
			{
				this.Cursor = Cursors.WaitCursor;
				// The balance tab enables the dummy controller and recalculates the balances, with
				// a wait cursor meanwhile.
				this.mGuiControllerDummy.FühreAktionenAus = true;
				BerechneZeitFeriensaldo();
				this.Cursor = Cursors.Default;
			}
			else if (e.Tab.Equals(this.mUltraTabPageControlAufgaben.Tab) == true)
			{
				if (this.mGuiControllerAufgaben != null)
				{
					this.Cursor = Cursors.WaitCursor;
					this.mGuiControllerAufgaben.FühreAktionenAus = true;
					// For an owned context a fresh one is created and passed to both controllers;
					// AktualisiereListe runs only when the context was not replaced.
					bool vKontextNeuerstellt = false;
					if ((this.mEigenerKontext == true) && (this.mKontext != null))
					{
						this.mKontext?.Dispose();
						this.mKontext = KontextFactory.Neu(WinUI.KontextDaten);
						this.mGuiControllerAufgaben.Kontext = this.mKontext;
						vKontextNeuerstellt = true;
						if (this.mGuiControllerDummy != null)
						{
							this.mGuiControllerDummy.Kontext = this.mKontext;						
						}
					}
					if (vKontextNeuerstellt == false)
					{
						this.mGuiControllerAufgaben.AktualisiereListe();
					}
					this.Cursor = Cursors.Default;
				}
			}
			else if (e.Tab.Equals(this.mUltraTabPageControlFavoriten.Tab))
			{
				this.Cursor = Cursors.WaitCursor;
				// The favorites tab likewise enables the dummy controller and reloads the grid.
				this.mGuiControllerDummy.FühreAktionenAus = true;
				this.mGridFavoriten.Aktualisiere();
				this.Cursor = Cursors.Default;
			} 
		}

		/// <summary>
		/// Wird ausgeführt, wenn die Aktionen des Gridcontrollers deaktiviert werden sollen
		/// </summary>
		private void mGridAufgaben_Leave(object sender, EventArgs e)
		{
			// Focus leaving the task grid stops its controller from carrying out actions.
			if (this.mGuiControllerAufgaben != null)
			{
				this.mGuiControllerAufgaben.FühreAktionenAus = false;
			}
		}

		/// <summary>
		/// Wird ausgeführt, wenn die Aktionen des Gridcontrollers aktiviert werden sollen
		/// </summary>
		private void mGridAufgaben_Enter(object sender, EventArgs e)
		{
			// Returns early while the control is being disposed, so the controller is not switched
			// back on during teardown.
			if (this.Disposing == true)
			{
				return;
			}
			if (this.mGuiControllerAufgaben != null)
			{
				this.mGuiControllerAufgaben.FühreAktionenAus = true;
			}
		}

		/// <summary>
		/// Wird ausgeführt, wenn die Aktionen der Grid- oder Dummy- Controller deaktiviert werden sollen
		/// </summary>
		private void mUltraTabControl_Leave(object sender, EventArgs e)
		{
			// Leaving the whole tab control disables both controllers, whatever tab is selected.
			if (this.mGuiControllerAufgaben != null)
			{
				this.mGuiControllerAufgaben.FühreAktionenAus = false;
			}
			if (this.mGuiControllerDummy != null)
			{
				this.mGuiControllerDummy.FühreAktionenAus = false;
			}
		}

		#endregion

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container, which owns toolTip1, before the base
			// class disposal.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CockpitContainer));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			this.mUltraTabPageControlProjektbaum = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mProjektselektionMitBaum = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ProjektselektionMitBaum();
			this.mUltraTabPageControlZeitFeriensaldo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mUltraGroupBoxSaldi = new Infragistics.Win.Misc.UltraGroupBox();
			this.mPictureBoxBuchungsfehler = new System.Windows.Forms.PictureBox();
			this.mUltraLabelDiffZurIstzeit = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelDiffZurIstzeitTitel = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelProjektzeit = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelProjektzeitTitel = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelFerienbezugProzent = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelFerienbezugProzentTitel = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelFeriensaldoProzent = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelFeriensaldoProzentTitel = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelFerienbezug = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelDifferenz = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelSollarbeitszeit = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelIstarbeitszeit = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelFeriensaldo = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelZeidsaldo = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelFerienbezugTitel = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelTitelVonBis = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelFeriensaldoTitel = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraLabelTitelPer = new Infragistics.Win.Misc.UltraLabel();
			this.headerMitTextFilter1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
			this.mUltraTabPageControlAufgaben = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mGridAufgaben = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.AufgabenOffenGrid();
			this.headerMitTextFilter2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
			this.mUltraTabPageControlFavoriten = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mGridFavoriten = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.FavoritenGrid();
			this.headerMitTextFilter4 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
			this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.mUltraTabPageControlProjektbaum.SuspendLayout();
			this.mUltraTabPageControlZeitFeriensaldo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxSaldi)).BeginInit();
			this.mUltraGroupBoxSaldi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBuchungsfehler)).BeginInit();
			this.mUltraTabPageControlAufgaben.SuspendLayout();
			this.mUltraTabPageControlFavoriten.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
			this.mUltraTabControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mUltraTabPageControlProjektbaum
			// 
			this.mUltraTabPageControlProjektbaum.Controls.Add(this.mProjektselektionMitBaum);
			resources.ApplyResources(this.mUltraTabPageControlProjektbaum, "mUltraTabPageControlProjektbaum");
			this.mUltraTabPageControlProjektbaum.Name = "mUltraTabPageControlProjektbaum";
			// 
			// mProjektselektionMitBaum
			// 
			this.mProjektselektionMitBaum._Baumverwendung = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ProjektselektionMitBaum.BaumVerwendung.Leistungserfassung;
			this.mProjektselektionMitBaum._ErlaubeSuche = true;
			this.mProjektselektionMitBaum._FülleImmerAbBeimAktivieren = true;
			this.mProjektselektionMitBaum._ZeigeAktivitäten = true;
			this.mProjektselektionMitBaum._ZeigeFerienTätigkeiten = true;
			this.mProjektselektionMitBaum._ZeigeInaktiveElemente = false;
			this.mProjektselektionMitBaum._ZeigeTätigkeiten = true;
			this.mProjektselektionMitBaum._ZeigeVerknüpfteOrdnerUndDokumente = true;
			this.mProjektselektionMitBaum.AktiveDetailView = null;
			this.mProjektselektionMitBaum.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.mProjektselektionMitBaum, "mProjektselektionMitBaum");
			this.mProjektselektionMitBaum.Kontext = null;
			this.mProjektselektionMitBaum.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.mProjektselektionMitBaum.Name = "mProjektselektionMitBaum";
			this.mProjektselektionMitBaum.OriginalObjekt = null;
			// 
			// mUltraTabPageControlZeitFeriensaldo
			// 
			this.mUltraTabPageControlZeitFeriensaldo.Controls.Add(this.mUltraGroupBoxSaldi);
			this.mUltraTabPageControlZeitFeriensaldo.Controls.Add(this.headerMitTextFilter1);
			resources.ApplyResources(this.mUltraTabPageControlZeitFeriensaldo, "mUltraTabPageControlZeitFeriensaldo");
			this.mUltraTabPageControlZeitFeriensaldo.Name = "mUltraTabPageControlZeitFeriensaldo";
			// 
			// mUltraGroupBoxSaldi
			// 
			this.mUltraGroupBoxSaldi.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
			this.mUltraGroupBoxSaldi.Controls.Add(this.mPictureBoxBuchungsfehler);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelDiffZurIstzeit);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelDiffZurIstzeitTitel);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelProjektzeit);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelProjektzeitTitel);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelFerienbezugProzent);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelFerienbezugProzentTitel);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelFeriensaldoProzent);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelFeriensaldoProzentTitel);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelFerienbezug);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelDifferenz);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelSollarbeitszeit);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelIstarbeitszeit);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelFeriensaldo);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelZeidsaldo);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelFerienbezugTitel);
			this.mUltraGroupBoxSaldi.Controls.Add(this.ultraLabel7);
			this.mUltraGroupBoxSaldi.Controls.Add(this.ultraLabel6);
			this.mUltraGroupBoxSaldi.Controls.Add(this.ultraLabel4);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelTitelVonBis);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelFeriensaldoTitel);
			this.mUltraGroupBoxSaldi.Controls.Add(this.ultraLabel2);
			this.mUltraGroupBoxSaldi.Controls.Add(this.mUltraLabelTitelPer);
			resources.ApplyResources(this.mUltraGroupBoxSaldi, "mUltraGroupBoxSaldi");
			this.mUltraGroupBoxSaldi.Name = "mUltraGroupBoxSaldi";
			// 
			// mPictureBoxBuchungsfehler
			// 
			this.mPictureBoxBuchungsfehler.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.mPictureBoxBuchungsfehler, "mPictureBoxBuchungsfehler");
			this.mPictureBoxBuchungsfehler.Name = "mPictureBoxBuchungsfehler";
			this.mPictureBoxBuchungsfehler.TabStop = false;
			this.toolTip1.SetToolTip(this.mPictureBoxBuchungsfehler, resources.GetString("mPictureBoxBuchungsfehler.ToolTip"));
			// 
			// mUltraLabelDiffZurIstzeit
			// 
			resources.ApplyResources(this.mUltraLabelDiffZurIstzeit, "mUltraLabelDiffZurIstzeit");
			appearance1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance1, "appearance1");
			this.mUltraLabelDiffZurIstzeit.Appearance = appearance1;
			this.mUltraLabelDiffZurIstzeit.Name = "mUltraLabelDiffZurIstzeit";
			this.mUltraLabelDiffZurIstzeit.Tag = "";
			// 
			// mUltraLabelDiffZurIstzeitTitel
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.mUltraLabelDiffZurIstzeitTitel.Appearance = appearance2;
			resources.ApplyResources(this.mUltraLabelDiffZurIstzeitTitel, "mUltraLabelDiffZurIstzeitTitel");
			this.mUltraLabelDiffZurIstzeitTitel.Name = "mUltraLabelDiffZurIstzeitTitel";
			this.mUltraLabelDiffZurIstzeitTitel.Tag = "";
			// 
			// mUltraLabelProjektzeit
			// 
			resources.ApplyResources(this.mUltraLabelProjektzeit, "mUltraLabelProjektzeit");
			appearance3.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance3, "appearance3");
			this.mUltraLabelProjektzeit.Appearance = appearance3;
			this.mUltraLabelProjektzeit.Name = "mUltraLabelProjektzeit";
			this.mUltraLabelProjektzeit.Tag = "";
			// 
			// mUltraLabelProjektzeitTitel
			// 
			appearance4.BackColor = System.Drawing.Color.Transparent;
			this.mUltraLabelProjektzeitTitel.Appearance = appearance4;
			resources.ApplyResources(this.mUltraLabelProjektzeitTitel, "mUltraLabelProjektzeitTitel");
			this.mUltraLabelProjektzeitTitel.Name = "mUltraLabelProjektzeitTitel";
			this.mUltraLabelProjektzeitTitel.Tag = "";
			// 
			// mUltraLabelFerienbezugProzent
			// 
			resources.ApplyResources(this.mUltraLabelFerienbezugProzent, "mUltraLabelFerienbezugProzent");
			appearance5.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance5, "appearance5");
			this.mUltraLabelFerienbezugProzent.Appearance = appearance5;
			this.mUltraLabelFerienbezugProzent.Name = "mUltraLabelFerienbezugProzent";
			this.mUltraLabelFerienbezugProzent.Tag = "movable";
			// 
			// mUltraLabelFerienbezugProzentTitel
			// 
			appearance6.BackColor = System.Drawing.Color.Transparent;
			this.mUltraLabelFerienbezugProzentTitel.Appearance = appearance6;
			resources.ApplyResources(this.mUltraLabelFerienbezugProzentTitel, "mUltraLabelFerienbezugProzentTitel");
			this.mUltraLabelFerienbezugProzentTitel.Name = "mUltraLabelFerienbezugProzentTitel";
			this.mUltraLabelFerienbezugProzentTitel.Tag = "movable";
			// 
			// mUltraLabelFeriensaldoProzent
			// 
			resources.ApplyResources(this.mUltraLabelFeriensaldoProzent, "mUltraLabelFeriensaldoProzent");
			appearance7.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance7, "appearance7");
			this.mUltraLabelFeriensaldoProzent.Appearance = appearance7;
			this.mUltraLabelFeriensaldoProzent.Name = "mUltraLabelFeriensaldoProzent";
			// 
			// mUltraLabelFeriensaldoProzentTitel
			// 
			appearance8.BackColor = System.Drawing.Color.Transparent;
			this.mUltraLabelFeriensaldoProzentTitel.Appearance = appearance8;
			resources.ApplyResources(this.mUltraLabelFeriensaldoProzentTitel, "mUltraLabelFeriensaldoProzentTitel");
			this.mUltraLabelFeriensaldoProzentTitel.Name = "mUltraLabelFeriensaldoProzentTitel";
			// 
			// mUltraLabelFerienbezug
			// 
			resources.ApplyResources(this.mUltraLabelFerienbezug, "mUltraLabelFerienbezug");
			appearance9.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance9, "appearance9");
			this.mUltraLabelFerienbezug.Appearance = appearance9;
			this.mUltraLabelFerienbezug.Name = "mUltraLabelFerienbezug";
			this.mUltraLabelFerienbezug.Tag = "movable";
			// 
			// mUltraLabelDifferenz
			// 
			resources.ApplyResources(this.mUltraLabelDifferenz, "mUltraLabelDifferenz");
			appearance10.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance10, "appearance10");
			this.mUltraLabelDifferenz.Appearance = appearance10;
			this.mUltraLabelDifferenz.Name = "mUltraLabelDifferenz";
			this.mUltraLabelDifferenz.Tag = "movable";
			// 
			// mUltraLabelSollarbeitszeit
			// 
			resources.ApplyResources(this.mUltraLabelSollarbeitszeit, "mUltraLabelSollarbeitszeit");
			appearance11.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance11, "appearance11");
			this.mUltraLabelSollarbeitszeit.Appearance = appearance11;
			this.mUltraLabelSollarbeitszeit.Name = "mUltraLabelSollarbeitszeit";
			this.mUltraLabelSollarbeitszeit.Tag = "movable";
			// 
			// mUltraLabelIstarbeitszeit
			// 
			resources.ApplyResources(this.mUltraLabelIstarbeitszeit, "mUltraLabelIstarbeitszeit");
			appearance12.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance12, "appearance12");
			this.mUltraLabelIstarbeitszeit.Appearance = appearance12;
			this.mUltraLabelIstarbeitszeit.Name = "mUltraLabelIstarbeitszeit";
			this.mUltraLabelIstarbeitszeit.Tag = "movable";
			// 
			// mUltraLabelFeriensaldo
			// 
			resources.ApplyResources(this.mUltraLabelFeriensaldo, "mUltraLabelFeriensaldo");
			appearance13.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance13, "appearance13");
			this.mUltraLabelFeriensaldo.Appearance = appearance13;
			this.mUltraLabelFeriensaldo.Name = "mUltraLabelFeriensaldo";
			// 
			// mUltraLabelZeidsaldo
			// 
			resources.ApplyResources(this.mUltraLabelZeidsaldo, "mUltraLabelZeidsaldo");
			appearance14.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance14, "appearance14");
			this.mUltraLabelZeidsaldo.Appearance = appearance14;
			this.mUltraLabelZeidsaldo.Name = "mUltraLabelZeidsaldo";
			// 
			// mUltraLabelFerienbezugTitel
			// 
			appearance15.BackColor = System.Drawing.Color.Transparent;
			this.mUltraLabelFerienbezugTitel.Appearance = appearance15;
			resources.ApplyResources(this.mUltraLabelFerienbezugTitel, "mUltraLabelFerienbezugTitel");
			this.mUltraLabelFerienbezugTitel.Name = "mUltraLabelFerienbezugTitel";
			this.mUltraLabelFerienbezugTitel.Tag = "movable";
			// 
			// ultraLabel7
			// 
			appearance16.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel7.Appearance = appearance16;
			resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Tag = "movable";
			// 
			// ultraLabel6
			// 
			appearance17.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel6.Appearance = appearance17;
			resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Tag = "movable";
			// 
			// ultraLabel4
			// 
			appearance18.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel4.Appearance = appearance18;
			resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Tag = "movable";
			// 
			// mUltraLabelTitelVonBis
			// 
			appearance19.BackColor = System.Drawing.Color.Transparent;
			this.mUltraLabelTitelVonBis.Appearance = appearance19;
			resources.ApplyResources(this.mUltraLabelTitelVonBis, "mUltraLabelTitelVonBis");
			this.mUltraLabelTitelVonBis.Name = "mUltraLabelTitelVonBis";
			this.mUltraLabelTitelVonBis.Tag = "movable";
			// 
			// mUltraLabelFeriensaldoTitel
			// 
			appearance20.BackColor = System.Drawing.Color.Transparent;
			this.mUltraLabelFeriensaldoTitel.Appearance = appearance20;
			resources.ApplyResources(this.mUltraLabelFeriensaldoTitel, "mUltraLabelFeriensaldoTitel");
			this.mUltraLabelFeriensaldoTitel.Name = "mUltraLabelFeriensaldoTitel";
			// 
			// ultraLabel2
			// 
			appearance21.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel2.Appearance = appearance21;
			resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
			this.ultraLabel2.Name = "ultraLabel2";
			// 
			// mUltraLabelTitelPer
			// 
			appearance22.BackColor = System.Drawing.Color.Transparent;
			this.mUltraLabelTitelPer.Appearance = appearance22;
			resources.ApplyResources(this.mUltraLabelTitelPer, "mUltraLabelTitelPer");
			this.mUltraLabelTitelPer.Name = "mUltraLabelTitelPer";
			// 
			// headerMitTextFilter1
			// 
			this.headerMitTextFilter1._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mitarbeiter_ferien_zeit_16;
			this.headerMitTextFilter1._ErweiterterFilter = false;
			this.headerMitTextFilter1._Filter = false;
			this.headerMitTextFilter1._FilterDockStyle = System.Windows.Forms.DockStyle.Right;
			resources.ApplyResources(this.headerMitTextFilter1, "headerMitTextFilter1");
			this.headerMitTextFilter1._FilterSize = new System.Drawing.Size(259, 29);
			this.headerMitTextFilter1._FilterZurücksetzen = false;
			this.headerMitTextFilter1._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerMitTextFilter1.AktiveDetailView = null;
			this.headerMitTextFilter1.BackColor = System.Drawing.Color.Transparent;
			this.headerMitTextFilter1.Cursor = System.Windows.Forms.Cursors.Default;
			this.headerMitTextFilter1.Kontext = null;
			this.headerMitTextFilter1.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.headerMitTextFilter1.Name = "headerMitTextFilter1";
			this.headerMitTextFilter1.OriginalObjekt = null;
			// 
			// mUltraTabPageControlAufgaben
			// 
			this.mUltraTabPageControlAufgaben.Controls.Add(this.mGridAufgaben);
			this.mUltraTabPageControlAufgaben.Controls.Add(this.headerMitTextFilter2);
			resources.ApplyResources(this.mUltraTabPageControlAufgaben, "mUltraTabPageControlAufgaben");
			this.mUltraTabPageControlAufgaben.Name = "mUltraTabPageControlAufgaben";
			// 
			// mGridAufgaben
			// 
			this.mGridAufgaben._AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			this.mGridAufgaben._ErlaubeÄndernDerSpaltenReihenfolge = false;
			this.mGridAufgaben._GruppiereNachFälligkeit = true;
			this.mGridAufgaben._ZeigeDetailliertenTooltip = true;
			this.mGridAufgaben._ZeigeFälligIn = false;
			this.mGridAufgaben._ZeigeIconInEigenerSpalte = false;
			this.mGridAufgaben._ZeigePriorität = false;
			this.mGridAufgaben._ZeigeSpaltenüberschriften = false;
			this.mGridAufgaben.AktiveDetailView = null;
			this.mGridAufgaben.BackColor = System.Drawing.SystemColors.Control;
			this.mGridAufgaben.Cursor = System.Windows.Forms.Cursors.Default;
			this.mGridAufgaben.DetailDialog = null;
			resources.ApplyResources(this.mGridAufgaben, "mGridAufgaben");
			this.mGridAufgaben.FilterIstPersistent = true;
			this.mGridAufgaben.Kontext = null;
			this.mGridAufgaben.LayoutIstPersistent = false;
			this.mGridAufgaben.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.mGridAufgaben.Name = "mGridAufgaben";
			this.mGridAufgaben.OriginalObjekt = null;
			this.mGridAufgaben.ViewCursor = System.Windows.Forms.Cursors.Default;
			this.mGridAufgaben.ZeigeColumnChooser = false;
			this.mGridAufgaben.ZeigeFilter = false;
			this.mGridAufgaben.Enter += new System.EventHandler(this.mGridAufgaben_Enter);
			this.mGridAufgaben.Leave += new System.EventHandler(this.mGridAufgaben_Leave);
			// 
			// headerMitTextFilter2
			// 
			this.headerMitTextFilter2._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aufgabe_16;
			this.headerMitTextFilter2._ErweiterterFilter = false;
			this.headerMitTextFilter2._Filter = false;
			this.headerMitTextFilter2._FilterDockStyle = System.Windows.Forms.DockStyle.Right;
			resources.ApplyResources(this.headerMitTextFilter2, "headerMitTextFilter2");
			this.headerMitTextFilter2._FilterSize = new System.Drawing.Size(1209, 29);
			this.headerMitTextFilter2._FilterZurücksetzen = false;
			this.headerMitTextFilter2._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerMitTextFilter2.AktiveDetailView = null;
			this.headerMitTextFilter2.BackColor = System.Drawing.Color.Transparent;
			this.headerMitTextFilter2.Cursor = System.Windows.Forms.Cursors.Default;
			this.headerMitTextFilter2.Kontext = null;
			this.headerMitTextFilter2.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.headerMitTextFilter2.Name = "headerMitTextFilter2";
			this.headerMitTextFilter2.OriginalObjekt = null;
			// 
			// mUltraTabPageControlFavoriten
			// 
			this.mUltraTabPageControlFavoriten.Controls.Add(this.mGridFavoriten);
			this.mUltraTabPageControlFavoriten.Controls.Add(this.headerMitTextFilter4);
			resources.ApplyResources(this.mUltraTabPageControlFavoriten, "mUltraTabPageControlFavoriten");
			this.mUltraTabPageControlFavoriten.Name = "mUltraTabPageControlFavoriten";
			// 
			// mGridFavoriten
			// 
			this.mGridFavoriten._ErlaubeÄndernDerSpaltenReihenfolge = true;
			this.mGridFavoriten._LadenAufVerlangen = true;
			this.mGridFavoriten._ZeigeIconInEigenerSpalte = false;
			this.mGridFavoriten._ZeigeSpaltenüberschriften = false;
			this.mGridFavoriten.AktiveDetailView = null;
			this.mGridFavoriten.Cursor = System.Windows.Forms.Cursors.Default;
			this.mGridFavoriten.DetailDialog = null;
			resources.ApplyResources(this.mGridFavoriten, "mGridFavoriten");
			this.mGridFavoriten.FilterIstPersistent = true;
			this.mGridFavoriten.Kontext = null;
			this.mGridFavoriten.LayoutIstPersistent = true;
			this.mGridFavoriten.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.mGridFavoriten.Name = "mGridFavoriten";
			this.mGridFavoriten.OriginalObjekt = null;
			this.mGridFavoriten.ViewCursor = System.Windows.Forms.Cursors.Default;
			this.mGridFavoriten.ZeigeColumnChooser = false;
			this.mGridFavoriten.ZeigeFilter = false;
			// 
			// headerMitTextFilter4
			// 
			this.headerMitTextFilter4._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.favoriten_16;
			this.headerMitTextFilter4._ErweiterterFilter = false;
			this.headerMitTextFilter4._Filter = false;
			this.headerMitTextFilter4._FilterDockStyle = System.Windows.Forms.DockStyle.Right;
			resources.ApplyResources(this.headerMitTextFilter4, "headerMitTextFilter4");
			this.headerMitTextFilter4._FilterSize = new System.Drawing.Size(259, 29);
			this.headerMitTextFilter4._FilterZurücksetzen = false;
			this.headerMitTextFilter4._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerMitTextFilter4.AktiveDetailView = null;
			this.headerMitTextFilter4.BackColor = System.Drawing.Color.Transparent;
			this.headerMitTextFilter4.Cursor = System.Windows.Forms.Cursors.Default;
			this.headerMitTextFilter4.Kontext = null;
			this.headerMitTextFilter4.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.headerMitTextFilter4.Name = "headerMitTextFilter4";
			this.headerMitTextFilter4.OriginalObjekt = null;
			// 
			// mUltraTabControl
			// 
			this.mUltraTabControl.AllowTabClosing = false;
			this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
			this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlProjektbaum);
			this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlZeitFeriensaldo);
			this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlFavoriten);
			this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlAufgaben);
			resources.ApplyResources(this.mUltraTabControl, "mUltraTabControl");
			this.mUltraTabControl.InterRowSpacing = new Infragistics.Win.DefaultableInteger(0);
			this.mUltraTabControl.InterTabSpacing = new Infragistics.Win.DefaultableInteger(0);
			this.mUltraTabControl.MaxVisibleTabRows = 4;
			this.mUltraTabControl.MultiRowSelectionStyle = Infragistics.Win.UltraWinTabs.MultiRowSelectionStyle.LastSelected;
			this.mUltraTabControl.Name = "mUltraTabControl";
			this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.mUltraTabControl.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.MultiRowTabsPerRow;
			this.mUltraTabControl.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
			this.mUltraTabControl.TabPageMargins.Bottom = 0;
			this.mUltraTabControl.TabPageMargins.Left = 0;
			this.mUltraTabControl.TabPageMargins.Right = 0;
			this.mUltraTabControl.TabPageMargins.Top = 0;
			appearance23.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekt_16;
			ultraTab1.Appearance = appearance23;
			ultraTab1.Key = CockpitContainer.mTabKeyProjektbaum;
			ultraTab1.TabPage = this.mUltraTabPageControlProjektbaum;
			resources.ApplyResources(ultraTab1, "ultraTab1");
			ultraTab1.ForceApplyResources = "";
			appearance24.Image = ((object)(resources.GetObject("appearance24.Image")));
			ultraTab2.Appearance = appearance24;
			ultraTab2.Key = mTabKeyZeitFerien;
			ultraTab2.TabPage = this.mUltraTabPageControlZeitFeriensaldo;
			resources.ApplyResources(ultraTab2, "ultraTab2");
			ultraTab2.ForceApplyResources = "";
			appearance25.Image = ((object)(resources.GetObject("appearance25.Image")));
			ultraTab3.Appearance = appearance25;
			ultraTab3.Key = mTabKeyAufgaben;
			ultraTab3.TabPage = this.mUltraTabPageControlAufgaben;
			resources.ApplyResources(ultraTab3, "ultraTab3");
			ultraTab3.ForceApplyResources = "";
			appearance26.Image = ((object)(resources.GetObject("appearance26.Image")));
			ultraTab4.Appearance = appearance26;
			ultraTab4.Key = mTabKeyFavoriten;
			ultraTab4.TabPage = this.mUltraTabPageControlFavoriten;
			resources.ApplyResources(ultraTab4, "ultraTab4");
			ultraTab4.ForceApplyResources = "";
			this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
			this.mUltraTabControl.TabsPerRow = 4;
			this.mUltraTabControl.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.mUltraTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.mUltraTabControl_SelectedTabChanged);
			this.mUltraTabControl.Leave += new System.EventHandler(this.mUltraTabControl_Leave);
			// 
			// ultraTabSharedControlsPage1
			// 
			resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
			this.ultraGroupBox1.Controls.Add(this.mUltraTabControl);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			// 
			// CockpitContainer
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBox1);
			this.Name = "CockpitContainer";
			this.mUltraTabPageControlProjektbaum.ResumeLayout(false);
			this.mUltraTabPageControlZeitFeriensaldo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxSaldi)).EndInit();
			this.mUltraGroupBoxSaldi.ResumeLayout(false);
			this.mUltraGroupBoxSaldi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mPictureBoxBuchungsfehler)).EndInit();
			this.mUltraTabPageControlAufgaben.ResumeLayout(false);
			this.mUltraTabPageControlFavoriten.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
			this.mUltraTabControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Container created in InitializeComponent; toolTip1 is registered with it, and Dispose
		/// releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Tab control whose SelectedTabChanged and Leave events drive which controller may act.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControl;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlProjektbaum;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlZeitFeriensaldo;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		/// <summary>
		/// Project tree view; LiefereSelektiertenEintrag always reads from it, whatever tab is
		/// shown.
		/// </summary>
		private ProjektselektionMitBaum mProjektselektionMitBaum;
		/// <summary>
		/// Group box whose child controls tagged "movable" are shifted once in
		/// BerechneZeitFeriensaldo.
		/// </summary>
		private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxSaldi;
		private HeaderMitTextFilter headerMitTextFilter1;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelFerienbezug;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelDifferenz;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelSollarbeitszeit;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelIstarbeitszeit;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelFeriensaldo;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelZeidsaldo;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelFerienbezugTitel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelTitelVonBis;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelFeriensaldoTitel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		/// <summary>
		/// Its designer text serves as the template saved in mTitelPer.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel mUltraLabelTitelPer;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlFavoriten;
		/// <summary>
		/// Favorites grid; handles rename and delete itself and reports row changes for saving.
		/// </summary>
		private FavoritenGrid mGridFavoriten;
		private HeaderMitTextFilter headerMitTextFilter4;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlAufgaben;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelFeriensaldoProzent;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelFeriensaldoProzentTitel;
		/// <summary>
		/// Task grid; its Enter and Leave events switch the task controller's actions on and off.
		/// </summary>
		private AufgabenOffenGrid mGridAufgaben;
		private HeaderMitTextFilter headerMitTextFilter2;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelFerienbezugProzent;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelFerienbezugProzentTitel;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelProjektzeit;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelProjektzeitTitel;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelDiffZurIstzeit;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelDiffZurIstzeitTitel;
		/// <summary>
		/// Shows error details on the balance labels after a failed calculation and the booking
		/// error hint on the icon.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Warning icon shown only when the time recording system reports booking errors.
		/// </summary>
		private System.Windows.Forms.PictureBox mPictureBoxBuchungsfehler;

	}

}
