/*
 * Wraps AkontoeinträgeGrid with a text-filter header and a four-panel status bar, and drives both
 * through a GuiControllerAkontoeinträge. SetzeDatenquelle must run first: its first item, either
 * an invoice view model or the selected project, decides the controller's source and the display
 * currency. The currency is passed to the grid before the list is loaded. Actions from menus and
 * views go to FühreAktionAus, which sends them to the controller or the grid, and any list change
 * recomputes the status line totals. DeAktivieren saves the layout and releases the controller.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using System.Collections.Generic;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Properties;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	/// <summary>
	/// Zeigt die Akontoeinträge zu einem Projekt mit Filter an.
	/// </summary>
	public partial class AkontoeinträgeGridMitFilter : BasisControl
    {
		/// <summary>Der GUIController des Akontoliste.</summary>
		private IGuiController mGuiController;

		/// <summary>Die Währung, die im Grid verwendet wird, um die Einträge zu konvertieren und zu formatieren.</summary>
		private TMasterCurrency mWährung;

		#region Konstruktoren

		/// <summary>Erstellt die Akontoeingtragsliste mit Filter.</summary>
		public AkontoeinträgeGridMitFilter()
		{
			InitializeComponent();
		}
		#endregion // Konstruktoren

		#region IView - Implementierung

		public override void Aktivieren(IKontext pKontext, IView pBesitzer)
		{
			base.Aktivieren(pKontext, pBesitzer);

			// The settle column is switched on before mGrid.Aktivieren, which only switches it off
			// for other owners.
			if (pBesitzer is Rechnungsvorschlag ||
				pBesitzer is RechnungsvorschlagDetailDialog)
			{
				mGrid.ZeigeVerrechnenSpalte = true;
				if (pBesitzer is Rechnungsvorschlag)
				{
					mGrid.DetailDialog = pBesitzer.Besitzer as BasisDialog;
				}
			}
			mGrid.Aktivieren(pKontext, pBesitzer);
		}

		/// <summary>Aktualisiert die gebundenen Daten.</summary>
		public override void Aktualisiere()
		{
			// The controller exists only after SetzeDatenquelle, so an earlier refresh just calls
			// the base.
			if (mGuiController != null)
			{
				mGuiController.AktualisiereListe();
			}
			base.Aktualisiere();
		}
		#endregion // IView - Implementierung

		#region BasisControl - Overrides

		/// <summary>
		/// Setzt die Datenquelle des Grids.
		/// </summary>
		/// <typeparam name="T">
		/// Ist das erste Element eine Rechnung, zeigt der Grid die Akontobeträge der Rechnung an.</typeparam>
		/// <param name="pDaten"></param>
		public override void SetzeDatenquelle<T>(List<T> pDaten)
		{
			base.SetzeDatenquelle(pDaten);
			// The first item decides the mode: for a RechnungViewModel the invoice's payments are
			// shown in its currency, otherwise those of the selected project in the project's
			// currency.
			if (pDaten[0] is RechnungViewModel)
			{
				#region Änderungen in Rechnung zurückholen

				RechnungViewModel räv = pDaten[0] as RechnungViewModel;
				mGuiController = new GuiControllerAkontoeinträge(this.mKontext, this.mHeader.TextFilterView, mGrid, räv, true);
				// Payments of an invoice that already exists cannot be marked for settling, so the
				// settle column is turned off before the grid builds its columns.
				if (räv.IstBestehendeRechnung)
				{
					mGrid.ZeigeVerrechnenSpalte = false;
				}

				#endregion // Änderungen in Rechnung zurückholen

				this.mWährung = räv.Rechnung.TMasterCurrency;
			}
			else
			{
				this.mGuiController = new GuiControllerAkontoeinträge(this.mKontext,  this.mHeader.TextFilterView, this.mGrid, this.LiefereSelektiertenEintrag<TProject>(), true);
				this.mWährung = this.LiefereSelektiertenEintrag<TProject>().TMasterCurrency;
			}
			// Grid and status line need the currency before the list is loaded and the totals are
			// formatted with its StrCurrency.
			mGrid.Währung = this.mWährung;
			this.FügeObservableHinzu(this.mGuiController);
			this.mGuiController.AktualisiereListe();
			AktualisiereStatuszeile();
		}

		/// <summary>
		/// Setzt den Fokus in Grid.
		/// </summary>
		public override void SetzeFokus()
		{
			this.mGrid.SetzeFokus();
		}

		/// <summary>
		/// Liefert entweder das Projekt, wenn die Akontoliste zu einem Projekt angeschaut wird, oder das Projekt der gebundenen Rechnung.
		/// </summary>
		/// <typeparam name="T">Irrelevant.</typeparam>
		/// <returns>Das Objekt das aktuell selektiert ist.</returns>
		public override T LiefereSelektiertenEintrag<T>()
		{
			// The base result is read as IDatenObjekt and then mapped: a RechnungViewModel yields
			// its Projekt, so with an invoice selected and T = TProject the invoice's project is
			// returned.
			var objekt = base.LiefereSelektiertenEintrag<IDatenObjekt>();
			if (objekt == null)
			{
				return default(T);
			}

			if (objekt is TProject projekt)
			{
				return projekt as T;
			}
			if (objekt is RechnungViewModel räv)
			{
				return räv.Projekt as T;
			}

			return objekt as T;
		}

		/// <summary>
		/// Aktualisiert die Statusleiste. 
		/// </summary>
		private void AktualisiereStatuszeile()
		{
			var leistungen = this.mGrid.LiefereEinträge<ILeistung>();
			// Deselected entries are left out, so with 5 entries of which 2 are deselected, the
			// first panel shows 3.
			leistungen.RemoveAll(x => this.mGrid.LiefereDeSelektierteEinträge<ILeistung>().Contains(x));
			// Unsettled amounts give the net total, and settled amounts give the credit
			// (Akontoguthaben).
			var summeNetto = BcLeistungen.BildeSummeNettoErtrag(mKontext, leistungen, mWährung, Verrechnungsstatus.Konstanten.NichtVerrechnet);
			var summeAkontoguthaben = BcLeistungen.BildeSummeNettoErtrag(mKontext, leistungen, mWährung, Verrechnungsstatus.Konstanten.Verrechnet);
			var liste = new List<ILeistung>();
			foreach (var leistung in leistungen)
			{
				// Debt (Akontoschuld) counts only payments charged to an invoice
				// (RechnungBelastung set) and not yet credited (RechnungGutschrift null), summed
				// over their unsettled amounts.
				if (((TAccPayment)leistung).RechnungBelastung != null && ((TAccPayment)leistung).RechnungGutschrift == null)
				{
					liste.Add(leistung);
				}
			}

			var summeAkontoschuld = BcLeistungen.BildeSummeNettoErtrag(mKontext, liste, mWährung, Verrechnungsstatus.Konstanten.NichtVerrechnet);

			// Panels 0 to 3 are the four panels added in the designer, in that order.
			this.mUltraStatusBar.Panels[0].Text = $"{Strings.Elemente}: {leistungen.Count}";
			this.mUltraStatusBar.Panels[1].Text = $"{Strings.Nettobetrag}: {KonvertierFunktionen.FormatiereDezimalWert(summeNetto, false, this.mWährung.StrCurrency)}";
			this.mUltraStatusBar.Panels[2].Text = $"{Strings.Akontoguthaben}: {KonvertierFunktionen.FormatiereDezimalWert(summeAkontoguthaben, false, this.mWährung.StrCurrency)}";
			this.mUltraStatusBar.Panels[3].Text = $"{Strings.Akontoschuld}: {KonvertierFunktionen.FormatiereDezimalWert(summeAkontoschuld, false, this.mWährung.StrCurrency)}";
		}

		protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
		{
			// Only ListeGeändert refreshes the totals; every action is then passed on to the base.
			if (pParameter.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert)
			{
				AktualisiereStatuszeile();
			}
			base.ViewHatAktionAngefordert(pQuelle, pParameter);
		}
		#endregion // BasisControl - Overrides

		/// <summary>
		/// Verarbeitet die angeforderten Aktionen.
		/// </summary>
		/// <param name="pAktion">Die auszuführende Aktion.</param>
		/// <param name="pObjektFürAktion">Das Objekt, auf das sich die Aktion bezieht.</param>
		public override void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
		{
			switch (pAktion)
			{
				case ViewAktionAngefordertEventArgs.AktionWert.NeuerAkontoeintrag:
					{
						var neuerEintrag = this.mGuiController.ErzeugeEintrag();
						this.mGuiController.ZeigeDetail(neuerEintrag, this, true, false);
						
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften:
					{
						this.mGuiController.ZeigeDetail();
						break;
					}

				case ViewAktionAngefordertEventArgs.AktionWert.Zurückstellen:
					{
						// Postponing is done by the grid, which acts only when exactly one entry
						// is selected.
						this.mGrid.FühreAktionAus(pAktion);
						break;
					}

				case ViewAktionAngefordertEventArgs.AktionWert.Löschen:
					{
						this.mGuiController.LöscheEinträge(this.mGrid, this.mGrid.LiefereSelektierteEinträge<IDatenObjekt>());
						break;
					}

					case ViewAktionAngefordertEventArgs.AktionWert.Exportieren:
					{
							this.mGrid.Cursor = Cursors.WaitCursor;
						this.mGuiController.ExportiereListe();
							this.mGrid.Cursor = Cursors.Default;
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
				{
						this.mGrid.Cursor = Cursors.WaitCursor;
						this.mGuiController.AktualisiereListe();
						this.mGrid.Cursor = Cursors.Default;
					break;
				}

				case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
					{
						this.mGrid.SelektiereAlleEinträge();
						break;
					}

				case ViewAktionAngefordertEventArgs.AktionWert.WährungÄndert:
					{
						// The base method is used to see the raw selection, since the override
						// here would turn a RechnungViewModel into its project.
						var räv = base.LiefereSelektiertenEintrag<IDatenObjekt>() as RechnungViewModel;
						if (räv == null)
						{
							mWährung = this.LiefereSelektiertenEintrag<TProject>().TMasterCurrency;
						}
						else
						{
							mWährung = räv.Rechnung.TMasterCurrency;
						}
						mGrid.Währung = mWährung;
						// After the currency changes, the list is reloaded and the totals are
						// formatted again in the new currency.
						this.mGuiController.AktualisiereListe();
						AktualisiereStatuszeile();
						break;
					}
			}
		}

		/// <summary>
		/// Deaktiviert das Control. 
		/// </summary>
		public override void DeAktivieren()
		{
			if (this.mGuiController != null)
			{
				// The layout is saved before the controller is deactivated and disposed, as it is
				// unusable after Dispose.
				this.mGuiController.SpeichereLayoutEinstellungen();
				this.mGuiController.DeAktivieren();
				this.mGuiController.Dispose();
			}

			base.DeAktivieren();
		}
	}
}
