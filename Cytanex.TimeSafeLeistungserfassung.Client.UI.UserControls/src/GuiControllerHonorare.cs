/*
 * Shows and edits a list of fee entries (TFee) taken either from one fee task or from an invoice
 * view model, building on GuiControllerBasis. AktualisiereListe loads the fees from whichever
 * source was given, filters them by the search text, sorts them through BcHonorar and hands them
 * to the list view, keeping the current selection. Views send actions to ViewHatAktionAngefordert,
 * which opens detail views, the linked invoice or the text template selection, or turns a fee
 * delete into the base delete action. LiefereGültigeAktionen decides which of these actions are
 * offered, based on the selection and the user's access controllers. Save and delete rules are
 * checked through BcHonorar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Properties;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	/// <summary>
	/// Each constructor sets only one of mHonorarauftrag and mRechnungViewModel, and
	/// AktualisiereListe uses the null check on mRechnungViewModel to choose which one supplies the
	/// fees.
	/// </summary>
	public class GuiControllerHonorare : GuiControllerBasis
	{

		#region Instanz

		private TFeeTask mHonorarauftrag;
		private RechnungViewModel mRechnungViewModel;

		/// <summary>
		/// Has no filter or list view, and passes false so details do not open in the existing
		/// context.
		/// </summary>
		public GuiControllerHonorare(IKontext pKontext, TFeeTask pHonorarauftrag) : this(pKontext, null, null, pHonorarauftrag, false)
		{
		}

		public GuiControllerHonorare(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, TFeeTask pHonorarauftrag, Boolean pZeigeDetailsInBestehendemKontext = true) : 
			base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, pZeigeDetailsInBestehendemKontext)
		{
			mHonorarauftrag = pHonorarauftrag;
		}

		public GuiControllerHonorare(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, RechnungViewModel pRechnungViewModel, Boolean pZeigeDetailsInBestehendemKontext = true) :
			base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, pZeigeDetailsInBestehendemKontext)
		{
			mRechnungViewModel = pRechnungViewModel;
		}

		#endregion //Instanz

		public override Type TypVerwalteteObjekte
		{
			get { return typeof(Daten.TFee); }
		}

		protected override FilterkriteriumArt LiefereFilterkriteriumArtVerwaltetesObjekt()
		{
			return FilterkriteriumArt.Honorar;
		}

		public override void AktualisiereListe()
		{
			// Stops early when there is no list view, or when its control is being disposed or has
			// no parent, so a view that is closing is not refilled.
			if(mListeView == null || mListeView.Control.Disposing || mListeView.Control.Parent == null)
			{
				return;
			}

			// The selection is read before the data source is replaced, so the same entry can be
			// selected again at the end.
			var lHonorar = mListeView.LiefereSelektiertenEintrag<IDatenObjekt>();
			List<ILeistung> lListe;
			if(mRechnungViewModel == null)
			{
				// The fees are first refreshed from the store and then copied into a new list, so
				// the filtering below never changes the task's own collection.
				mKontext.Speicher.Aktualisiere(mHonorarauftrag.Honorare);
				lListe = new List<ILeistung>(mHonorarauftrag.Honorare);
			}
			else
			{
				// In invoice mode the list also holds the deferred fees.
				lListe= mRechnungViewModel.HonorareInklZurückgestellten;
			}

			Filterkriterien lKriterien = FilterView.LiefereFilterKriterien();
			string lSuchtext = string.Empty;
			if(lKriterien.ContainsKey(FilterkriteriumArt.Suchbegriff))
			{
				lSuchtext = lKriterien[FilterkriteriumArt.Suchbegriff].Text;
				// Case-insensitive substring match on the external or the internal text, where a
				// null internal text just does not match; for example, "abc" matches an external
				// text "XABCX".
				lListe = lListe.FindAll(x => ( x.ExternerText.ToLower().Contains(lSuchtext.ToLower()) || (x.InternerText  != null && x.InternerText.ToLower().Contains(lSuchtext.ToLower()))));
			}

			lListe = BcHonorar.Sortiere(lListe);
			List<TFee> lListeTFee = new List<TFee>();
			// The as-cast turns any entry that is not a TFee into a null item in the list.
			foreach(ILeistung l in lListe)
				lListeTFee.Add(l as TFee);

			mListeView.SetzeDatenquelle(lListeTFee);
			mListeView.AktualisiereDarstellung(true);
			//Nachdem die Liste aktualisiert wurde die vorher selektierte Leistungen wieder selektieren
			mListeView.SelektiereEintrag(lHonorar);
		}

		protected override void BehandleListeZeileModifiziert(Object sender, ListViewZeileSpeichernEventArgs pArgumente)
		{
			// Every edited row is accepted without further checks.
			pArgumente.DatenSindOK = true;
		}

		public override IDatenObjekt ErzeugeEintrag()
		{
			throw new NotImplementedException("ErzeugeEintrag()");
		}

		public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
		{
			// Creating from an existing object goes the same way as plain creation.
			return ErzeugeEintrag();
		}

		private void ZeigeTextvorlagenSelektion(ITextvorlagenSelektion pAufrufer)
		{
			TextvorlageSelektionsDialog.Neu.ZeigeTextvorlagen(mKontext, pAufrufer);
		}

		public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
		{
			// A new BcHonorar is made on the current context for each check, and a rule violation
			// comes back to the caller as an exception.
			var lBcHonorar = new Server.DomainLayer.Geschäftslogik.BcHonorar(mKontext);
			lBcHonorar.PrüfeRegelnSpeichern(pObjekt);
		}

		protected override Boolean PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
		{
			try
			{
				var lBcHonorar = new Server.DomainLayer.Geschäftslogik.BcHonorar(mKontext);
				lBcHonorar.PrüfeRegelnLöschen(pObjekt);
				return true;
			}
			catch(ProjektException ex)
			{
				Meldungen.ZeigeBusExceptionMeldung(pBesitzer, ex);
				return false;
			}
			catch(Exception)
			{
				throw;
			}
		}

		protected override IDatenObjekt ErzeugeEintragBeimLöschen(Int32 pObjektId, IView pBesitzer)
		{
			// No replacement object is created when deleting.
			return null;
		}

		protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, Boolean pMehrereEinträge)
		{
			// Picks the plural question when several entries are being deleted.
			var lMeldung = pMehrereEinträge ? Strings.HonorareLöschen : Strings.HonorarLöschen;
			return Meldungen.ZeigeJaNeinMeldung(pBesitzer, lMeldung);
		}

		protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
		{
			BcHonorar.Lösche(mKontext, pObjekt as TFee);
		}

		public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
		{
			// Nothing is done while actions are switched off.
			if(!FühreAktionenAus)
			{
				return;
			}

			switch(pArgumente.Aktion)
			{
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeHonorar:
					ZeigeHauptDetailView(pQuelle);
					break;
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeErweiterteDaten:
					ZeigeDetailView<HonorarDetailErweitert>(pQuelle);
					break;
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnung:
					var lHonorar = pQuelle.LiefereSelektiertenEintrag<IDatenObjekt>() as TFee;
					if(lHonorar.Rechnung == null)
					{
						Meldungen.ZeigeInfoMeldung(pQuelle, Strings.RechnungExistiertNichtMehr);
					}
					else
					{
						// The invoice is reloaded by its ID in a separate, new context. Both that
						// context and the invoice controller are disposed once ZeigeDetail
						// returns.
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						using(IKontext lKont = Server.DomainLayer.Geschäftslogik.KontextFactory.Neu(WinUI.KontextDaten))
						{
							using(GuiControllerRechnungen lController = new GuiControllerRechnungen(lKont))
							{
								TInvoice lRechnung = BcRechnung.Liefere(lKont, lHonorar.Rechnung.ID);
								lController.ZeigeDetail(lRechnung, pQuelle, false, false);
							}
						}
						pQuelle.Mauszeiger = Cursors.Default;
					}
					break;
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeTextvorlagenSelektion:
					ZeigeTextvorlagenSelektion(pQuelle as ITextvorlagenSelektion);
					break;
				case ViewAktionAngefordertEventArgs.AktionWert.LöscheHonorar:
					// Sent on to the base controller as the generic Löschen action.
					base.ViewHatAktionAngefordert(pQuelle, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Löschen));
					break;
				default:
					base.ViewHatAktionAngefordert(pQuelle, pArgumente);
					break;
			}
			// The cursor is reset after every action that was handled, including the invoice
			// branch.
			pQuelle.Mauszeiger = Cursors.Default;
		}

		public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
		{
			// Starts from the base actions and adds or removes actions for fees.
			var lListe = base.LiefereGültigeAktionen(pQuelle);

			var lAlleEinträge = pQuelle.LiefereEinträge<IDatenObjekt>();
			// Only the first entry's type is checked; when it is not a TFee, or the list is empty,
			// export is taken out.
			if (lAlleEinträge.Count > 0 && lAlleEinträge[0] is TFee)
			{
				lListe.Add(ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge);
				lListe.Add(ViewAktionAngefordertEventArgs.AktionWert.Exportieren);
			}
			else
			{
				lListe.Remove(ViewAktionAngefordertEventArgs.AktionWert.Exportieren);
			}

			var lEinträge = pQuelle.LiefereSelektierteEinträge<IDatenObjekt>();
			// Im Rechnungsvorschlag werden die selektierten Honorare zurückgestellt (das Menu zeigt es nur dort).
			if(mRechnungViewModel != null && lEinträge.Count > 0)
			{
				lListe.Add(ViewAktionAngefordertEventArgs.AktionWert.Zurückstellen);
			}
			// A single selected fee gets actions from its own access controller, while a multiple
			// selection can only be deleted.
			if(lEinträge.Count > 0 && lEinträge[0] is TFee )
			{
				if(lEinträge.Count == 1)
				{
					Daten.TFee lHonorareintrag = lEinträge[0] as Daten.TFee;
					//Selektion eines Einzeleintrags
					IZugriffsControllerHonorareintrag lControllerHonorareintrag = mKontext.AngemeldeterBenutzer.LiefereZugriffsController<IZugriffsControllerHonorareintrag>(lEinträge[0]);
					if(lControllerHonorareintrag.Lesen)
					{
						lListe.Add(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften);
					}
					if(lControllerHonorareintrag.Löschen)
					{
						lListe.Add(ViewAktionAngefordertEventArgs.AktionWert.LöscheHonorar);
					}
					if(lControllerHonorareintrag.Ändern)
					{
						lListe.Add(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
					}
					if(lControllerHonorareintrag.ÄndernInterneDaten)
					{
						lListe.Add(ViewAktionAngefordertEventArgs.AktionWert.EditierenInterneDaten);
					}
					if(lControllerHonorareintrag.Speichern)
					{
						lListe.Add(ViewAktionAngefordertEventArgs.AktionWert.SpeichernSchliessen);
					}
					lListe.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeHonorar);
					lListe.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeErweiterteDaten);
					// The invoice can be opened only when the fee is linked to one and the user
					// may read that invoice.
					if(lHonorareintrag.TInvoice != null && mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lHonorareintrag.TInvoice).Lesen)
					{
						lListe.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnung);
					}
					lListe.Add(ViewAktionAngefordertEventArgs.AktionWert.Schliessen);
				}
				else 
				{
					//Selektion mehrerer Einträge
					if(mKontext.AngemeldeterBenutzer.LiefereZugriffsController(((TFee)lEinträge[0]).Projekt).Ändern)
					{
						lListe.Add(ViewAktionAngefordertEventArgs.AktionWert.LöscheHonorar);
					}
				}
			}

			return lListe;
		}

		protected override IView ErzeugeDetailDialog()
		{
			return new HonorarDetailDialog();
		}

		protected override void ZeigeHauptDetailView(IView pDetailDialogView)
		{
			ZeigeDetailView<HonorarDetail>(pDetailDialogView);
		}

		protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
		{
			// The dialog title is the fee's text, or empty for any object that is not a TFee.
			var lHonorareintrag = pObjekt as Daten.TFee;
			if(lHonorareintrag == null)
			{
				return string.Empty;
			}
			return lHonorareintrag.StrText;
		}

	}
}
