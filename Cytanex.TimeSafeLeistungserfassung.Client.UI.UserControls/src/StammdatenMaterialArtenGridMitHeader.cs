/*
 * Shows a header with a text filter above a material-types grid and connects both to a GUI
 * controller that loads and manages the list. Aktivieren must run first, because it creates that
 * controller from the context and grid, and later calls such as Aktualisiere and
 * FügeObservableHinzu use it. The IstAktiv flag gates incoming view actions and the controller's
 * action execution. SindDatenGültig checks a pending edit and reports any failure as false.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	public partial class StammdatenMaterialArtenGridMitHeader : BasisControl, IView, IArbeitsbereichView, IObservable, IObserver
	{
		#region Felder
		private IGuiController mGuiController = null;
		private bool mIstAktiv;
		#endregion
		#region Ctor
		public StammdatenMaterialArtenGridMitHeader()
		{
			InitializeComponent();
		}
		#endregion
		#region Methoden
		#region IView
		public override void Aktivieren(IKontext pKontext, IView pBesitzer)
		{
			base.Aktivieren(pKontext, pBesitzer);
			mGrid.Aktivieren(pKontext, pBesitzer);
			// The controller is created after the grid is activated, so it receives a grid that is
			// already activated, and it loads the list at once.
			mGuiController = new GuiControllerStammdatenMaterialArten(pKontext, mGrid);
			mGuiController.AktualisiereListe();
		}
		public override void DeAktivieren()
		{
			if (mGuiController != null)
			{
				// Layout settings are saved before the controller is deactivated and disposed.
				mGuiController.SpeichereLayoutEinstellungen();
				mGuiController.DeAktivieren();
				mGuiController.Dispose();
			}
			base.DeAktivieren();
		}
		public override void SetzeFokus()
		{
			mGrid.SetzeFokus();
		}
		public override void Aktualisiere()
		{
			// The old context is disposed and replaced, and the new one is handed to both
			// controller and grid before the list is reloaded, so they never read from a disposed
			// context.
			if (mKontext != null) { mKontext.Dispose(); }
			mKontext = KontextFactory.Neu(WinUI.KontextDaten);
			mGuiController.Kontext = mKontext;
			mGrid.Kontext = mKontext;
			base.Aktualisiere();
			mGrid.Aktualisiere();
			mGuiController.AktualisiereListe();
		}
		public override void FügeObservableHinzu(IObservable pObservable)
		{
			base.FügeObservableHinzu(pObservable);
			mGuiController.FügeObservableHinzu(pObservable);

            // After registration, the grid is asked to handle a selection change, so the new
            // observable sees the current selection.
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
		}
		
		protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
		{
			// Requests are ignored while this work area is inactive or when there is no source
			// view.
			if (!mIstAktiv || pQuelle == null) { return; }

			switch (pArgumente.Aktion)
			{
				case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
					Aktualisiere();
					break;
				case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
					pQuelle.SelektiereAlleEinträge();
					break;
				// This action deliberately does nothing here.
				case ViewAktionAngefordertEventArgs.AktionWert.NeuerStammdatenMaterialeintrag:
					break;
				default:
					// Any action not handled above is passed on to a work-area decorator around
					// the source view.
					ArbeitsbereichDecorator lArbeitsbereich = new ArbeitsbereichDecorator(pQuelle, null);
					lArbeitsbereich.FühreAktionAus(pArgumente);

					break;
			}
		}

		#endregion
		#region IArbeitsbereichView
		public bool IstAktiv
		{
			set
			{
				mIstAktiv = value;
				if (mGuiController != null)
				{
					mGuiController.FühreAktionenAus = value;
				}
				if (!value)
				{
					// Deactivating also removes the grid's data source.
					mGrid.EntferneDatenquelle();
				}
			}
			get { return mIstAktiv; }
		}
		public bool SindDatenGültig
		{
			get
			{
				try
				{
					if (mGuiController != null)
					{
						List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = mGuiController.LiefereGültigeAktionen(mGuiController.ListeView);
						// Save rules are checked only when editing is a valid action. Editing is
						// ended first, so the selected entry holds its pending values.
						if (lAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren))
						{
							mGuiController.ListeView.BeendeBearbeiten();
							mGuiController.PrüfeRegelnSpeichern(mGuiController.ListeView.LiefereSelektiertenEintrag<IDatenObjekt>());
						}
					}
					WinUI.KontextDaten.AktualisiereAnzahlStammdaten(mKontext);
					return true;
				}
				catch (Exception)
				{
					return false;
				}
			}
		}
		#endregion
		#endregion
	}
}
