/*
 * Shows expense entries for settlement. It reuses the inherited grid-with-filter control but swaps
 * in its own settlement filter. Aktivieren lets the base set up, then switches the grid to
 * settlement columns and commands, and creates a controller that links the filter and grid, sends
 * action requests to ViewHatAktionAngefordert, and loads the list. Aktualisiere and
 * FügeObservableHinzu use that controller, so Aktivieren must run first. IstAktiv decides whether
 * requested actions are carried out.
 */
using System;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	public partial class SpesenabrechnungGridMitFilter : SpeseneinträgeGridMitFilter, IArbeitsbereichView
	{
		/// <summary>
		/// Starts false, so every action request is ignored until IstAktiv is set to true.
		/// </summary>
		private bool mIstAktiv;

		#region Konstruktoren

		public SpesenabrechnungGridMitFilter()
				: base()
		{
			InitializeComponent();
			// The base class drives its extended filter through mErweiterterFilterView, so this
			// view's settlement filter takes that role; the base's own filter is not used and not shown.
			mErweiterterFilterView = mInterneAbrechnungFilter;
			mErweiterterFilter.Visible = false;
		}

		#endregion

		#region Public methods

		public override void Aktivieren( IKontext pKontext, IView pBesitzer )
		{
			// The base activates header, filter and grid once; activating the grid again would attach its
			// context menu's handlers a second time and run each of its actions twice.
			base.Aktivieren( pKontext, pBesitzer );

			// Shows the settlement commands and columns, and hides the external-cost and both
			// amount columns.
			mGrid.ZeigeSpesenabrechnungsBefehle = true;
			mGrid.ZeigeKundenSpalte = true;
			mGrid.ZeigeProjektSpalte = true;
			mGrid.ZeigeAufwandSpalte = true;
			mGrid.ZeigeAbgerechnetPerSpalte = true;
			mGrid.ZeigeExterneKostenSpalte = false;

			mGrid.ZeigeBetragSpalte = false;
			mGrid.ZeigeBetragVerrechenbarSpalte = false;

			// Kept in the inherited field as well as passed to the grid.
			mWährung = pKontext.SystemEinstellungen.Stammwährung;
			mGrid.Währung = mWährung;

			// mErweiterterFilterView points at the settlement filter here, so the controller works
			// with that filter and not the hidden inherited one.
			mGuiController = new GuiControllerSpeseneinträge( pKontext, mErweiterterFilterView, mGrid );
			mGuiController.FordertAktionAn += ViewHatAktionAngefordert;
			mGuiController.AktualisiereListe();

			// Runs after the list is loaded, so the status line reflects the loaded entries.
			AktualisiereStatuszeile();
		}

		public override void DeAktivieren()
		{
			// Stays null when Aktivieren never ran.
			if ( mGuiController != null )
			{
				// The layout is saved while the controller is still usable, before it is
				// deactivated and disposed.
				mGuiController.SpeichereLayoutEinstellungen();
				mGuiController.DeAktivieren();
				mGuiController.Dispose();
			}

			base.DeAktivieren();
		}

		public override void Aktualisiere()
		{
			// Disposes the previous context before creating a fresh one from WinUI.KontextDaten.
			if ( mKontext != null )
				mKontext.Dispose();

			mKontext = KontextFactory.Neu( WinUI.KontextDaten );

			// Every holder gets the new context, so none keeps using the disposed one.
			mHeaderFilter.Kontext = mKontext;
			mGrid.Kontext = mKontext;
			mGuiController.Kontext = mKontext;

			mInterneAbrechnungFilter.Aktualisiere();

			base.Aktualisiere();
		}

		public override void FügeObservableHinzu( IObservable pObservable )
		{
			base.FügeObservableHinzu( pObservable );

			mGuiController.FügeObservableHinzu( pObservable );
		}

		#endregion

		#region Interne Methoden

		protected override void ViewHatAktionAngefordert( IView pQuelle, ViewAktionAngefordertEventArgs pArgumente )
		{
			// Views, die nicht aktiv sind, müssen die Aktionen nicht ausführen.
            if (!mIstAktiv || pQuelle == null)
            { 
                return;
            }

            switch ( pArgumente.Aktion )
            {
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
					this.Aktualisiere();
					break;

                case ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert:
					this.AktualisiereStatuszeile();
					break;

                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
					pQuelle.SelektiereAlleEinträge();
					break;

                // Any other action is wrapped in an ArbeitsbereichDecorator around the requesting
                // view, which carries it out.
                default:
					{
						ArbeitsbereichDecorator lArbeitsbereichDecorator = new ArbeitsbereichDecorator( pQuelle, null );
						lArbeitsbereichDecorator.FühreAktionAus( pArgumente );
					}
					break;
			}
		}

		#endregion

		#region Properties

		public bool IstAktiv
		{
			get
			{
				return mIstAktiv;
			}
			set
			{
				mIstAktiv = value;

				// Passes the flag to the controller. Setting it to false also detaches the grid's
				// data source.
				if ( mGuiController != null )
					mGuiController.FühreAktionenAus = value;

				if ( !value )
					mGrid.EntferneDatenquelle();
			}
		}

		public bool SindDatenGültig
		{
			get
			{
				// Always true.
				return true;
			}
		}

		#endregion

	}
}
