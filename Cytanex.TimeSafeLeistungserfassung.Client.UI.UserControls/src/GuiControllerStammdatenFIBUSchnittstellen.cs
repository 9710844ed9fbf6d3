/*
 * Manages the list of FIBU interface records (FIBUSchnittstelle). It loads, creates, copies and
 * deletes them through the static methods of BcFIBUSchnittstelle, and it hands the save and delete
 * rule checks to a new BcFIBUSchnittstelle instance on each call. Before saving, a record may
 * trigger a two-step Yes/No warning when BcFIBUSchnittstelle reports another debtor interface.
 * Declining at either step throws FIBUSchnittstelleException, and that exception leaves the
 * pre-save hook before the base actions run. Which actions are offered depends on whether a
 * main-object access controller is set or the logged-in user's master-data rights apply.
 */
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.Stammdaten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	public class GuiControllerStammdatenFIBUSchnittstellen : GuiControllerBasis
	{
		#region Konstruktoren

		/// <summary>
		/// Passes null for both views, so AktualisiereListe returns at once until a list view is
		/// present.
		/// </summary>
		public GuiControllerStammdatenFIBUSchnittstellen(IKontext pKontext) : this(pKontext, null, null)
		{ }

		public GuiControllerStammdatenFIBUSchnittstellen(IKontext pKontext, IListeView pListeView) : this(pKontext, null, pListeView)
		{ }

		public GuiControllerStammdatenFIBUSchnittstellen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
			: this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
		{ }
	
		/// <summary>
		/// Lets subclasses choose the list usage. The public constructors all fix it to
		/// AnzeigenBearbeiten, and the last base argument is always false.
		/// </summary>
		protected GuiControllerStammdatenFIBUSchnittstellen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListenVerwendung) : base(pKontext, pFilterView, pListeView, pListenVerwendung, false)
		{ }

		#endregion

		#region Properties

		public override System.Type TypVerwalteteObjekte
		{
			get { return typeof(FIBUSchnittstelle); }
		}

		#endregion

		#region Methoden: Daten behandeln (speichern, löschen, aktualisieren)

		#region AktualisiereListe

		/// <summary>
		/// Returns without reloading when the list view is missing, being disposed or has no
		/// parent. Otherwise it replaces the data source with all records from
		/// BcFIBUSchnittstelle.Liefere and redraws with true; the current selection is not
		/// restored.
		/// </summary>
		public override void AktualisiereListe()
		{
			//#6930: wenn in anderen Gui's ein Call ID speichern erfolgt, kann es vorkommen, dass der Call ID GUI geschlossen ist. Trotzdem wird hier noch die AktualisiereListe der bereits geschlossenen View ausgeführt!
			if (mListeView == null || mListeView.Control.Disposing || mListeView.Control.Parent == null)
				return;

			var fibuSchnittstelle = BcFIBUSchnittstelle.Liefere(mKontext);
			mListeView.SetzeDatenquelle(fibuSchnittstelle);

			mListeView.AktualisiereDarstellung(true);
		}

		#endregion

		#region ErzeugeEintrag

		public override IDatenObjekt ErzeugeEintrag()
		{
			return BcFIBUSchnittstelle.Erzeuge(mKontext);
		}

		public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
		{
			// The as-cast passes null to Erzeuge when the source object is not a
			// FIBUSchnittstelle.
			return BcFIBUSchnittstelle.Erzeuge(mKontext, pAusObjekt as FIBUSchnittstelle);
		}

		protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
		{
			var fibu = pObjekt as FIBUSchnittstelle;
			// A null object or one of another type gives an empty title instead of an exception.
			return fibu == null ? string.Empty : fibu.Bezeichnung;
		}

		#endregion

		#region FühreAktionenVorDemSpeichern

		protected override void FühreAktionenVorDemSpeichernDurch(IDatenObjekt pObjekt, IView pQuelle)
		{
			// Runs first on purpose: if the warning check throws, the base pre-save actions are
			// skipped and the exception reaches the caller.
			PrüfeAnzahlDebitorenschnnittstellen(pObjekt, pQuelle);
			
			base.FühreAktionenVorDemSpeichernDurch(pObjekt, pQuelle);
		}

		/// <summary>
		/// No warning appears for objects that are not FIBUSchnittstelle, or when
		/// IstWeitereDebitorenschnittstelleVorhanden returns false; in both cases saving goes on
		/// without a question.
		/// </summary>
		private void PrüfeAnzahlDebitorenschnnittstellen(IDatenObjekt pObjekt, IView pQuelle)
		{
			var fibuSchnittstelle = pObjekt as FIBUSchnittstelle;
			if (fibuSchnittstelle == null)
				return;

			if (!BcFIBUSchnittstelle.IstWeitereDebitorenschnittstelleVorhanden(mKontext, fibuSchnittstelle))
				return;

			ZeigeWarnungenMehrereDebitorenschnittstellen(pQuelle);
		}

		private void ZeigeWarnungenMehrereDebitorenschnittstellen(IView pQuelle)
		{
			// The first question defaults to No (Button2), so pressing Enter at once declines.
			var rc = Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.FIBUSchnittstelleMehrereDebitorenschnittstellenMeldung1, System.Windows.Forms.MessageBoxDefaultButton.Button2);
			switch (rc)
			{
				case MsgBoxJaNeinAntwort.Ja:
					// The second question also defaults to No, and any answer other than Yes
					// throws. Only Yes at both steps lets the method return normally.
					rc = Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.FIBUSchnittstelleMehrereDebitorenschnittstellenMeldung2, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button2);
					if (rc != MsgBoxJaNeinAntwort.Ja)
						throw new FIBUSchnittstelleException(FIBUSchnittstelleException.ExDetail.MehrereAktiveDebitorenschnittstellen, null);
					break;
				case MsgBoxJaNeinAntwort.Nein:
					// Declining the first question throws the same exception detail as declining
					// the second one.
					throw new FIBUSchnittstelleException(FIBUSchnittstelleException.ExDetail.MehrereAktiveDebitorenschnittstellen, null);
				default:
					// Reached only when the dialog returns a value other than Ja or Nein.
					throw new NotImplementedException($"Die Antwort '{rc}' wurde nicht behandelt!");
			}
		}

		#endregion

		#region PrüfeRegelnSpeichern

		//-------------------------------------------------------------------------------------------
		// Methode 'PrüfeRegelnSpeichern'
		//-------------------------------------------------------------------------------------------
		/// <summary>
		/// Prüft, ob Regeln verletzt sind (anhand eines Geschäftslogik Objektes).
		/// Sollte vor dem Speichern aufgerufen werden.
		/// </summary>
		public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
		{
			// Rule violations come out of the business-logic instance as exceptions, which are not
			// caught here and go to the caller.
			var geschäftslogik = new BcFIBUSchnittstelle(mKontext);
			geschäftslogik.PrüfeRegelnSpeichern(pObjekt);
		}

		/// <summary>
		/// Returns true when the delete rules pass. A FIBUSchnittstelleException is shown to the
		/// user and turned into false; any other exception is rethrown unchanged.
		/// </summary>
		protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
		{
			try
			{
				var geschäftslogik = new BcFIBUSchnittstelle(mKontext);
				geschäftslogik.PrüfeRegelnLöschen(pObjekt);
				return true;
			}
			catch (FIBUSchnittstelleException ex)
			{
				Meldungen.ZeigeBusExceptionMeldung(pBesitzer, ex);
				return false;
			}
			catch (Exception)
			{
				throw;
			}
		}

		protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
		{
			// Asks the same question whatever the object and whatever the value of
			// pMehrereEinträge.
			return Meldungen.ZeigeJaNeinMeldung(pBesitzer, Strings.FIBUSchnittstelleLöschen);
		}

		#endregion

		#region Löschen

		protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
		{
			// A non-FIBU object reaches Lösche as null through the as-cast.
			BcFIBUSchnittstelle.Lösche(mKontext, pObjekt as FIBUSchnittstelle);
		}

		protected override IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer)
		{
			// Returns null for every id, so no entry is created when deleting.
			return null;
		}

		#endregion

		#endregion

		#region Methode:  Dialog

		protected override IView ErzeugeDetailDialog()
		{
			return new StammdatenFIBUSchnittstelleDetailDialog();
		}

		protected override void ZeigeHauptDetailView(IView pDetailDialogView)
		{
			ZeigeDetailView<StammdatenFIBUSchnittstelleDetail>(pDetailDialogView);
		}
		#endregion

		#region Event-Handler Aktion Angefordert

		//-------------------------------------------------------------------------------------------
		// Methode 'ViewHatAktionAngefordert'
		//-------------------------------------------------------------------------------------------
		public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
		{
			// Bei Designsprachen ausführen die Aktionen nicht aus
			if (!FühreAktionenAus)
				return;



			// Bei neuer FIBUSchnittstelle muss eine neue FIBUSchnittstelle erzeugt und im Dialog angezeigt werden.
			if (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueFIBUSchnittstelle)
				base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));

			// Das Design was mit dem EvenType nicht standard von Liste kommt, wird nicht mit dieser Methode ausgeführt, für alle andere Even Type
			// soll die Basisklasse methode ViewHatAktionAngefordert ausgeführt werden, weil in diesem Fall (ohne IF) wird der 'neu'
			// EvenType mit einem fehlenden Parameter ausgeführt
			else
				base.ViewHatAktionAngefordert(pQuelle, pArgumente);
		}

		#endregion

		#region Aktionen

		#region LiefereGültigeAktionen

		/// <summary>
		/// Adds actions to the base list. Example: with no main-object controller, two selected
		/// rows and full master-data rights, only Neu is added, because Eigenschaften and Löschen
		/// need exactly one selected row.
		/// </summary>
		public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
		{
			var aktionen = base.LiefereGültigeAktionen(pQuelle);

			IZugriffsController zugriffController = null;
			if (mZugriffsControllerHauptObjekt == null)
			{
				zugriffController = mKontext.AngemeldeterBenutzer.ZugriffStammdaten;

				// Zero or several selected entries add neither Eigenschaften nor Löschen.
				if (pQuelle.LiefereSelektierteEinträge<IDatenObjekt>().Count == 1)
				{
					if (zugriffController.Lesen)	
						aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften);
					if (zugriffController.Löschen)
						aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Löschen);
				}
			}
			else
			{
				// In the main-object context the selection is not checked. Ändern unlocks both
				// save variants and Editieren, and Schliessen is always added.
				zugriffController = mZugriffsControllerHauptObjekt;

				if (zugriffController.Ändern)
				{
					aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SpeichernNeu);
					aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SpeichernSchliessen);
					aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
				}
				if (zugriffController.Löschen)
					aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Löschen);

				aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Schliessen);
			}

			// Neu is decided by whichever controller the branch chose, so the main-object rights
			// win over the user's master-data rights when both exist.
			if (zugriffController.Neu)
				aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Neu);
			
			return aktionen;
		}

		#endregion

		#endregion
	}
}
