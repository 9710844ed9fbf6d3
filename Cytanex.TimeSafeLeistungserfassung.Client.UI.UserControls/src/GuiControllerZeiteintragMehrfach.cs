using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	/// <summary>
	/// Steuert die Ansicht von <see cref="TTimeService"/>-Objekten.
	/// </summary>
	public class GuiControllerZeiteintragMehrfach : GuiControllerBasis, IGuiControllerTextvorlagenSelektion
	{
		private IGuiControllerZeiteinträge		mGuiControllerZeiteinträge;

		/// <summary>
		/// Initialisiert eine Instanz.
		/// </summary>
		/// <param name="pKontext">Kontext.</param>
		/// <param name="pGuiControllerZeiteinträge">Zu aktualisierenden GuiController.</param>
		public GuiControllerZeiteintragMehrfach(IKontext pKontext, IGuiControllerZeiteinträge pGuiControllerZeiteinträge)
			: this(pKontext, pGuiControllerZeiteinträge, null, null)
		{}

		/// <summary>
		/// Initialisiert eine Instanz.
		/// </summary>
		/// <param name="pKontext">Kontext.</param>
		/// <param name="pGuiControllerZeiteinträge">Zu aktualisierenden GuiController.</param>
		///	<param name="pListeView">Welche Schnittstelle die View implementiern muss.</param>
		public GuiControllerZeiteintragMehrfach(IKontext pKontext, IGuiControllerZeiteinträge pGuiControllerZeiteinträge, IListeView pListeView)
			: this(pKontext, pGuiControllerZeiteinträge, null, pListeView)
		{}

		/// <summary>
		/// Initialisiert eine Instanz.
		/// </summary>
		/// <param name="pKontext">Kontext.</param>
		/// <param name="pGuiControllerZeiteinträge">Zu aktualisierenden GuiController.</param>
		///	<param name="pFilterView">Welche Schnittstelle die FilterView implementiern muss.</param>
		///	<param name="pListeView">Welche Schnittstelle die ListeView implementiern muss.</param>
		public GuiControllerZeiteintragMehrfach(IKontext pKontext, IGuiControllerZeiteinträge pGuiControllerZeiteinträge, IFilterView pFilterView, IListeView pListeView)
			: base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, false)
		{
			this.mGuiControllerZeiteinträge = pGuiControllerZeiteinträge;
		}

		/// <summary>
		/// Typ, der von diesem <see cref="GuiControllerBasis"/> verwaltete Objekte hat.
		/// </summary>
		public override Type TypVerwalteteObjekte
		{
			get
			{
				return typeof(TTimeService);
			}
		}

		#region Methoden

		/// <summary>
		/// Muss überschrieben werden damit die Oberfläche aktualisiert wird.
		/// </summary>
		/// <remarks>Die Basisimplementierung macht nichts. In Spezialfällen ist eine Filterung der Selektion notwendig
		/// und danach die Liste zu aktualisieren, darum nicht abstrakt.</remarks>
		public override void AktualisiereListe()
		{
			// This controller holds no list of its own, so there is nothing to refresh here.
			// Callers refresh the entries list through mGuiControllerZeiteinträge.
			return;
		}

		/// <summary><inheritdoc/></summary>
		public override void Speichern(IDatenObjekt pObjekt, IView pQuelle)
		{
			try
			{
				ZeiteintragMehrfach lZeiteintragMehrfach = pObjekt as ZeiteintragMehrfach;

				if (lZeiteintragMehrfach == null)
				{
					return;
				}

				// Rule violations are expected to surface from this call before any prompt is
				// shown, so the user is not asked about a period that cannot be saved anyway.
				this.PrüfeRegelnSpeichern(pObjekt);
				// Subtract then Math.Abs makes the check independent of whether DatumVon or
				// DatumBis is the later date. Days counts whole days, so a span of 28 days and
				// some hours still passes without a warning, and 29 full days triggers it.
				if (Math.Abs(lZeiteintragMehrfach.DatumVon.Subtract(lZeiteintragMehrfach.DatumBis).Days) > 28)
				{
					// Answering No ends the save silently, with nothing created and no exception
					// raised.
					if (Meldungen.ZeigeJaNeinMeldung(pQuelle, String.Format(Strings.MehrfacherZeiteintragWarnungGrosserZeitraum, lZeiteintragMehrfach.DatumVon.ToShortDateString(), lZeiteintragMehrfach.DatumBis.ToShortDateString())) == MsgBoxJaNeinAntwort.Nein)
					{
						return;
					}
				}
				if (lZeiteintragMehrfach.Sollarbeitszeit)
				{
					var lFilterkriterien = new Filterkriterien();
					lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, lZeiteintragMehrfach.TEmployee.ID);
					lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, lZeiteintragMehrfach.DatumVon);
					lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, lZeiteintragMehrfach.DatumBis);
					// The lookup for existing entries of the employee in the period runs only when
					// Sollarbeitszeit is set. Otherwise overlapping entries are created without a
					// prompt.
					if ((BcZeiteintrag.Liefere(mKontext, lFilterkriterien)).Count > 0)
					{
						if (Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.ZeiteintragMehrfachEinträgeInPeriode) == MsgBoxJaNeinAntwort.Nein)
						{
							return;
						}
					}
				}
				// The entries are created before FühreAktionenVorDemSpeichernDurch runs, so when
				// the user declines the holiday-claim prompt, VerwerfeÄnderungen also drops the
				// entries that were just generated.
				BcZeiteintragMehrfach.ErzeugeZeiteinträge(mKontext, lZeiteintragMehrfach);
				this.FühreAktionenVorDemSpeichernDurch(pObjekt, pQuelle);
				// Saving happens only after every confirmation has passed. Each earlier return or
				// exception leaves the store unsaved.
				mKontext.Speicher.Speichere(true);
				// The list of the owning entries controller is refreshed rather than this
				// controller's own list, because AktualisiereListe here does nothing.
				mGuiControllerZeiteinträge.AktualisiereListe();
				this.FühreAktionenNachDemSpeichernDurch(pQuelle, pObjekt);
				if (this.BenachrichtigungAktiv)
				{
					base.ViewHatAktionAngefordert(pQuelle, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung));
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Erzeugt und gibt ein neues Objekt zurück.
		/// </summary>
		public override IDatenObjekt ErzeugeEintrag()
		{
			return ErzeugeEintrag(null);
		}

		/// <summary>
		/// Erzeugt und gibt ein neues Objekt zurück und initialisiert es gegebenenfalls.
		/// </summary>
		public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
		{
			// A source object can be either an activity or another repeating entry. In the second
			// case its activity is carried over, so a new entry starts on the same activity.
			TActivity		lProspectActivity = pAusObjekt as TActivity;

			if (lProspectActivity == null)
			{
				// A null source or any other type leaves the activity null, and the business
				// component then creates the entry without one.
				ZeiteintragMehrfach	lZeiteintragMehrfach = pAusObjekt as ZeiteintragMehrfach;

				if (lZeiteintragMehrfach != null)
				{
					lProspectActivity = lZeiteintragMehrfach.TActivity;
				}
			}
			return BcZeiteintragMehrfach.ErzeugeMehrfachenZeiteintrag(mKontext, lProspectActivity);
		}

		/// <summary>
		/// Erzeugt und gibt ein neues Objekt mit der übergebenen ID zurück.
		/// </summary>
		/// <param name="pObjektId">ID für Objekt.</param>
		/// <param name="pBesitzer"><see cref="IView"/>, die das <see cref="IDatenObjekt"/> besitzt.</param>
		protected override IDatenObjekt ErzeugeEintragBeimLöschen(Int32 pObjektId, IView pBesitzer)
		{
			// Deleting is not supported in this view, so no object is created for deletion.
			return null;
		}

		/// <summary>
		/// Aktionen die vor dem Speichern von pObjekt ausgeführt werden sollen.
		/// Wird in <see cref="Speichern"/> aufgerufen, wenn das Speichern direkt über diese <see cref="GuiControllerBasis"/> 
		/// angefordert wurde.
		/// Wird <see cref="Speichern"/> nicht aufgerufen, wird diese Methode auch nicht aufgerufen.
		/// </summary>
		/// <param name="pObjekt"><see cref="IDatenObjekt"/>, das gespeichert wird.</param>  
		/// <param name="pBesitzer">View.</param> 
		protected override void FühreAktionenVorDemSpeichernDurch(IDatenObjekt pObjekt, IView pBesitzer)
		{
			// The holiday-claim corrections that the save would remove are listed with year, claim
			// and carry-over in one Yes/No prompt. Any answer other than Ja counts as a refusal.
			var lFerienanspruchEinträge = BcZeiteintrag.LiefereZuLöschendeFerienansprucheinträgeBeimSpeichern(mKontext, pObjekt as ZeiteintragMehrfach);

			if (lFerienanspruchEinträge.Count > 0)
			{
				string lEintrag = Strings.ZeiteintragLöschenFerienansprüche1 + "\r\n";
				foreach (TCreditBalanceCorrection lZeiteintragKorrektur in lFerienanspruchEinträge)
				{
					lEintrag = lEintrag + "\r\n" + Strings.Jahr + ": " + lZeiteintragKorrektur.DtDate.Year + ", " + Strings.FerienanspruchInTagen + ": " + lZeiteintragKorrektur.DecHolidayClaim +
									   ", " + Strings.FerienübertragInTagen + ": " + lZeiteintragKorrektur.DecCarry;
				}
				lEintrag = lEintrag + "\r\n\r\n" + Strings.ZeiteintragLöschenFerienansprüche2;
				lEintrag = lEintrag + "\r\n\r\n" + Strings.MeldungWeiterfahren;
				if (Meldungen.ZeigeJaNeinMeldung(pBesitzer, lEintrag) != MsgBoxJaNeinAntwort.Ja)
				{
					mKontext.Speicher.VerwerfeÄnderungen();
					// Throwing here, after the pending changes are discarded, is what stops
					// Speichern before the store is saved and the list is refreshed. The exception
					// travels unchanged through the rethrow in Speichern to the caller.
					throw new ZeiteintragException(ZeiteintragException.ExDetail.SpeichernAbgebrochen);
				}
			}
		}

		/// <summary>
		/// <see cref="Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.IGuiControllerDateneingabe.PrüfeRegelnSpeichern"/>.
		/// </summary>
		public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
		{
			BcZeiteintragMehrfach.PrüfeRegeln(mKontext, pObjekt as ZeiteintragMehrfach);
		}

		/// <summary>
		/// Löscht das angegebene Objekt aus dem Datencontainer.
		/// </summary>
		protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
		{ }

		/// <summary>
		/// Prüft vor dem eigentlichen Löschvorgang anhand des abgeleiteten <see cref="IGuiControllerDateneingabe"/> die Löschregeln.
		/// </summary>
		protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
		{
			// Returning true together with the empty LöscheDatenObjekt turns any delete request
			// into a no-op without showing a message.
			return true;
		}

		/// <summary>
		/// Zeigt eine Abfrage ob das übergebene <see cref="IDatenObjekt"/>
		/// wirklich gelöscht werden soll.
		/// </summary>
		/// <remarks>Wird von den abgeleiteten Klassen implementiert, da sich die Meldung abhängig vom Objekttyp unterscheidet.</remarks>
		/// <param name="pObjekt"><see cref="IDatenObjekt"/>.</param>
		/// <param name="pBesitzer"><see cref="IView"/>, von der Löschabfrage.</param>
		/// <param name="pMehrereEinträge">Indikator zu mehreren Einträgen.</param>
		protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, Boolean pMehrereEinträge)
		{
			//Um die Standardabfrage nach dem Löschen zu vermeiden
			return MsgBoxJaNeinAntwort.Ja;
		}

		#region DetailView

		/// <summary>
		/// Erzeugt und gibt ein <see cref="Dialog"/> für <see cref="IDatenObjekt"/>-Objekte zurück.
		/// Die von der abgeleiteten Klasse zurückgegebene View muss von UserControlDataDetail abgeleitet sein.
		/// </summary>
		protected override IView ErzeugeDetailDialog()
		{
			return new ZeiteintragMehrfachDetailDialog();
		}
		/// <summary>
		/// Zeigt die Haupt-DetailView an.
		/// </summary>
		/// <remarks>
		/// Je nach Controller und Zielansicht, kann hier der genaue Detailcontroller ausgewählt werden
		/// </remarks>
		protected override void ZeigeHauptDetailView(IView pDetailDialogView)
		{
			ZeigeDetailView<ZeiteintragMehrfachDetail>(pDetailDialogView);
		}

		/// <summary><inheritdoc/></summary>
		protected override String LiefereDetailDialogTitel(IDatenObjekt pObjekt)
		{
			ZeiteintragMehrfach lZeiteintragMehrfach = pObjekt as ZeiteintragMehrfach;
			if (lZeiteintragMehrfach == null)
			{
				return String.Empty;
			}
			// TProject and TActivity are dereferenced without checks, so a ZeiteintragMehrfach
			// reaching this point must already have both set.
			return lZeiteintragMehrfach.TProject.NameInklusiveKunde + " | " + lZeiteintragMehrfach.TActivity.Struktur().StrDesignation;
		}
		#endregion

		#region Implementierung IGuiControllerAktionen

		/// <summary>
		/// Wickelt Aktionen die von der View ausgelöst werden ab.
		/// </summary>
		/// <remarks>Wird stellvertretend von abgeleiteten <see cref="IGuiControllerDateneingabe"/> behandelt.</remarks>
		/// <param name="pQuelle">View, welche die Aktion ausgelöst hat.</param>
		/// <param name="pArgumente">Aktionsargumente.</param>
		public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
		{
			if (!FühreAktionenAus)
			{
				return;
			}
			// The wait cursor is reset only at the end of the method. An exception thrown by one
			// of the actions leaves the wait cursor on the view.
			pQuelle.Mauszeiger = Cursors.WaitCursor;
			switch (pArgumente.Aktion)
			{
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeZeiteintrag:
					ZeigeHauptDetailView(pQuelle);
					break;
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeKunde:
					// Customer and project details are loaded in a separate context, so edits made
					// in those views stay apart from the pending changes in mKontext. The context
					// is disposed when the view closes.
					using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
					{
						IGuiController	lKundenGuiController = null;
						IKunde			lKunde = null;
						IKunde			lKundeSelektiert = pQuelle.LiefereSelektiertenEintrag<ZeiteintragMehrfach>().Kunde;
						// Only organisations and contacts are handled. For any other customer type
						// the controller stays null and no view opens.
						switch (lKundeSelektiert.KundenTyp)
						{
							case KundenTyp.Organisation:
								lKunde = BcOrganisation.Liefere(lKontext, lKundeSelektiert.ID);
								lKundenGuiController = new GuiControllerOrganisationen(lKontext);
								break;
							case KundenTyp.Kontakt:
								lKunde = BcKontakt.Liefere(lKontext, lKundeSelektiert.ID);
								lKundenGuiController = new GuiControllerKontakte(lKontext);
								break;
						}
						if (lKundenGuiController != null)
						{
							lKundenGuiController.ZeigeDetail(lKunde, pQuelle);
							//DetailView soll nicht offen bleiben bei Mehrfach-Erfassung
							lKundenGuiController.DeAktivieren();
							lKundenGuiController.Dispose();
						}
					}
					break;
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt:
					using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
					{
						TProject lZeiteintrag = pQuelle.LiefereSelektiertenEintrag<ZeiteintragMehrfach>().TProject;
						using (GuiControllerProjekte lProjekteGuiController = new GuiControllerProjekte(lKontext))
						{
							TProject lProjekt =	BcProjekt.Liefere(lKontext, lZeiteintrag.ID);
							lProjekteGuiController.ZeigeDetail(lProjekt, pQuelle);
						}
					}
					break;
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeTextvorlagenSelektion:
					ZeigeTextvorlagenSelektion(pQuelle as ITextvorlagenSelektion);
					break;

				case ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung:
					// Selection changes are deliberately swallowed here instead of being passed to
					// the base implementation.
					break;

				default:
					base.ViewHatAktionAngefordert(pQuelle, pArgumente);
					break;
			}
			pQuelle.Mauszeiger = Cursors.Default;
		}
		/// <summary>
		/// Liefert alle ausführbaren Aktionen der Anwendung (gemäss Benutzerberechtigungen)
		/// </summary>
		/// <remarks>
		/// Aktionen werden als Anforderung eingefügt, Ungültige Afforderungen werden durch die Guimethoden ignoriert
		/// </remarks>
		/// <param name="pQuelle">Betroffene View</param>
		public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
		{
			List<ViewAktionAngefordertEventArgs.AktionWert> lGültigeAktionen = base.LiefereGültigeAktionen(pQuelle);
			IZugriffsControllerLeistungen lZugriffsController = mZugriffsControllerHauptObjekt as IZugriffsControllerLeistungen;
			if (lZugriffsController == null)
			{
				return lGültigeAktionen;
			}
			if (lZugriffsController.Ändern || lZugriffsController.ÄndernInterneDaten)
			{
				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SpeichernNeu);
				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SpeichernSchliessen);
			}
			if (lZugriffsController.Neu)
			{
				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Neu);
			}
			lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Schliessen);
			lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeZeiteintrag);
			if (lZugriffsController.LesenErweiterteDaten)
			{
				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeErweiterteDaten);
			}
			ZeiteintragMehrfach lZeiteintragMehrfach = mHauptObjekt as ZeiteintragMehrfach;

			// mHauptObjekt is cast without a null check, so this method relies on a
			// ZeiteintragMehrfach being loaded whenever an access controller is present.
			if (lZeiteintragMehrfach.Kunde != null && mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lZeiteintragMehrfach.Kunde).Lesen)
			{
				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeKunde);
			}
			if (lZeiteintragMehrfach.TProject != null && mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lZeiteintragMehrfach.TProject).Lesen)
			{
				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt);
			}
			// Editing the employee of an entry requires Ändern together with one of the rights to
			// enter data for other people.
			if (lZugriffsController.Ändern)
			{
				if (lZugriffsController.ErfassenFremdeDaten || lZugriffsController.ErfassenFremdeDatenEigeneOE)
				{
					lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.EditierenMitarbeiterZuLeistung);
				}
			}
			if (lZugriffsController.ÄndernInterneDaten)
			{
				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.EditierenInterneDaten);
			}
			if (lZugriffsController.LesenVerrechenbareDaten)
			{
				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.LesenVerrechenbareDaten);
			}

			if (lZugriffsController.Ändern)
			{
				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
			}

			// Option für das Erzeugen der Einträge an Ferientagen nur im Standalone-System verfügbar.
			// Die Einträge an Ferientagen werden im TSZ-System sowieso automatisch erzeugt. Zusätzlich ist ein Zugriff auf Ferientage auch nicht möglich.
			using (IZeiterfassungssystem lZeiterfassungssystem = ZeiterfassungsSystemFactory.Neu((mKontext.SystemEinstellungen).TSZ_Url, (mKontext.SystemEinstellungen).TSZ_SicherheitsID))
			{
				if (!lZeiterfassungssystem.IstExternesSystem)
				{
					lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeOptionAnFerientagenErzeugen);
				}
			}

			return lGültigeAktionen;
		}

		/// <summary>
		/// Öffnet den Textvorlagendialog für die Textvorlagenmenüauswahl
		/// </summary>
		/// <param name="pAufrufer">Textvorlagenhalter.</param>
		public void ZeigeTextvorlagenSelektion(ITextvorlagenSelektion pAufrufer)
		{
			TextvorlageSelektionsDialog.Neu.ZeigeTextvorlagen(mKontext, pAufrufer);
		}

		#endregion

		#endregion
	}
}
