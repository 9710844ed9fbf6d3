/*
 * Turns action requests from a view into work on data, dialogs and external programs.
 * FühreAktionAus dispatches on the requested action: creating entries, saving and switching data
 * views, searching, invoice printing, dunning, archiving and e-mail, and opening help, support and
 * license pages. Most creating and detail-showing paths open a short-lived context of their own,
 * get a GUI controller from GuiControllerFactory and show the entry's detail. Invoice actions
 * instead work in the shared mKontext, which is borrowed from the list controller or created and
 * owned here, and save it with Speichere(true). The selection is read once in the constructor, so
 * the expected order is construct, call FühreAktionAus, then Dispose.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	using System.Linq;

	using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
	using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Properties;
	using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
	using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
	using geschäftslogik=Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
	using Cytanex.TimeSafeLeistungserfassung.Client.UI.ViewModels;
	using Entität = Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse.Entität;
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	/// <summary>
	/// Diese Klasse erledigt die Aufträge von Datenansichten.
	/// </summary>
	/// <include file='IncludeKommentare.xml' path='Kommentare/Klasse[@name="FunktionsController"]/*'/>
	public class ArbeitsbereichDecorator : IDisposable
	{
		/// <summary>
		/// The requesting view; it supplies the selection and the mouse cursor, and it is the owner
		/// window for the dialogs opened here.
		/// </summary>
		private IView mQuelle = null;
		/// <summary>
		/// Controller of the surrounding list; may be null, so several actions return early or call
		/// it with ?. when it is missing.
		/// </summary>
		private IGuiController mGuiControllerListe = null;
		/// <summary>
		/// Context for the invoice actions and for the access checks; it comes from the list
		/// controller or was created by the constructor.
		/// </summary>
		private IKontext mKontext = null;
		/// <summary>
		/// True only when the constructor created mKontext itself; Dispose uses it so that a
		/// context borrowed from the list controller is never disposed here.
		/// </summary>
		private bool mEigenerKontext = false;
		/// <summary>
		/// Selection of the source view, read once in the constructor; every action below uses this
		/// list instead of asking the view again.
		/// </summary>
		private List<IDatenObjekt> mSelektierteEinträge = null;

		/// <summary>
		/// Datenobjekt persönliche Einstellungen geändert
		/// </summary>
		public event PersönlicheEinstellungenGeändertEventHandler PersönlicheEinstellungenGeändert;
		/// <summary>
		/// Datenobjekt persönliche Einstellungen geändert
		/// </summary>
		public class PersönlicheEinstellungenGeändertEventArgs : EventArgs
		{
			/// <summary>
			/// Initialisiert ein neues Objekt.
			/// </summary>
			public PersönlicheEinstellungenGeändertEventArgs()
			{
			}
		}
		/// <summary>
		/// Datenobjekt persönliche Einstellungen geändert
		/// </summary>
		public delegate void PersönlicheEinstellungenGeändertEventHandler(ArbeitsbereichDecorator pQuelle, PersönlicheEinstellungenGeändertEventArgs pArgumente);
		/// <include file='IncludeKommentare.xml' path='Kommentare/Methode[@name="OnPersönlicheEinstellungenGeändert"]/*'/>
		protected virtual void OnPersönlicheEinstellungenGeändert()
		{
			// Without this check, raising the event with no subscriber would throw a
			// NullReferenceException.
			if (PersönlicheEinstellungenGeändert != null)
			{
				PersönlicheEinstellungenGeändertEventArgs lArgs = new PersönlicheEinstellungenGeändertEventArgs();
				PersönlicheEinstellungenGeändert(this, lArgs);
			}
		}

		/// <summary>
		/// Datenobjekt Aktivität erzeugt
		/// </summary>
		public event AktivitätErzeugtEventHandler AktivitätErzeugt;
		/// <summary>
		/// Datenobjekt Aktivität erzeugt
		/// </summary>
		public class AktivitätErzeugtEventArgs : EventArgs
		{
			/// <summary>
			/// Initialisiert ein neues Objekt.
			/// </summary>
			public AktivitätErzeugtEventArgs()
			{
			}
		}
		/// <summary>
		/// Datenobjekt Aktivität erzeugt
		/// </summary>
		public delegate void AktivitätErzeugtEventHandler(ArbeitsbereichDecorator pQuelle, AktivitätErzeugtEventArgs pArgumente);
		/// <include file='IncludeKommentare.xml' path='Kommentare/Methode[@name="OnAktivitätErzeugt"]/*'/>
		protected virtual void OnAktivitätErzeugt()
		{
			// Same guard as for PersönlicheEinstellungenGeändert: the event is raised only when a
			// handler is attached.
			if (AktivitätErzeugt != null)
			{
				AktivitätErzeugtEventArgs lArgs = new AktivitätErzeugtEventArgs();
				AktivitätErzeugt(this, lArgs);
			}
		}

		#region Konstruktoren
		/// <include file='IncludeKommentare.xml' path='Kommentare/Konstruktor[@name="1_normal"]/*'/>
		public ArbeitsbereichDecorator(IView pQuelle, IGuiController pGuiControllerListe=null)
		{
			mQuelle = pQuelle;
			mGuiControllerListe = pGuiControllerListe;
			// Without a list controller there is no context to borrow, so a new one is created and
			// marked as owned for Dispose.
			if (pGuiControllerListe == null)
			{
				mKontext = KontextFactory.Neu(WinUI.KontextDaten);
				mEigenerKontext = true;
			}
			else
			{
				mKontext = pGuiControllerListe.Kontext;
			}
			// The selection is taken at construction, so a decorator reused after the view's
			// selection changed still acts on the old entries.
			mSelektierteEinträge = pQuelle.LiefereSelektierteEinträge<IDatenObjekt>();
		}

		#endregion Konstruktoren

		/// <summary>
		/// Liefert die selektierten Einträge
		/// </summary>
		public List<IDatenObjekt> SelektierteEinträge
		{
			get { return mSelektierteEinträge; }
		}

		///	<summary>
		///	Führt die Aktion des View aus, die angefordert wurde
		///	</summary>
		///	<param name="pArgumente">Die angeforderte Aktion</param>
		/// <include file='IncludeKommentare.xml' path='Kommentare/Methode[@name="FührtAktionQuelleAus"]/*'/>
		public void FühreAktionAus(ViewAktionAngefordertEventArgs pArgumente)
		{
			// Actions that have no case here are ignored without any message.
			switch (pArgumente.Aktion)
			{
				
				case ViewAktionAngefordertEventArgs.AktionWert.NeueDatensicht:
					{
						// The current layout is saved first; after the new data view is filled
						// from the list and stored, its layout is loaded and the data view is
						// saved again together with the current filter view.
						mGuiControllerListe.SpeichereLayoutEinstellungen();
						var lNeueDatensicht = mQuelle.GuiController.ErzeugeEintrag() as Datensicht;
						mGuiControllerListe.ListeView.BefülleDatensicht(ref lNeueDatensicht);
						mQuelle.GuiController.Speichern(lNeueDatensicht, mQuelle.GuiController.ListeView);
						mGuiControllerListe.LadeLayoutEinstellungen(lNeueDatensicht);
						mGuiControllerListe.ListeView.SpeichereDatensicht(lNeueDatensicht, mGuiControllerListe.FilterView);
						var lInlineListeView = mQuelle.GuiController.ListeView as IListeViewMitInlineEdit;
						// Only list views that support inline editing get the new row added and
						// put into edit mode; for other views the method ends here, which is the
						// same as break because nothing follows the switch.
						if (lInlineListeView == null)
						{
							return;
						}
						lInlineListeView.FügeEintragHinzu(lNeueDatensicht);
						lInlineListeView.BeginneMitEditieren();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.SpeichereDatensicht:
					{
						// Wait cursor and FühreAktionenAus = false stay in effect while the list's
						// data view is saved, and both are reset after the save.
						mQuelle.Mauszeiger = Cursors.WaitCursor;
						mGuiControllerListe.FühreAktionenAus = false;
						Datensicht lDatensicht = mGuiControllerListe.ListeView.LiefereDatensicht();
						// The success message appears only when SpeichereDatensicht returns true;
						// on false the user sees nothing.
						if (mGuiControllerListe.ListeView.SpeichereDatensicht(lDatensicht, mGuiControllerListe.FilterView))
						{
							Meldungen.ZeigeInfoMeldung(mQuelle, Strings.DatensichtErfolgreichGespeichert);
						}
						mGuiControllerListe.FühreAktionenAus = true;
						mQuelle.Mauszeiger = Cursors.Default;
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereAnsicht:
					{
						// Without a list controller there is nothing to refresh, and the cursor is
						// left as it is.
						if (mGuiControllerListe == null)
						{
							return;
						}
						mQuelle.Mauszeiger = Cursors.WaitCursor;
						mGuiControllerListe.FühreAktionenAus = false;
						Datensicht lDatensichtInListe = mGuiControllerListe.ListeView.LiefereDatensicht();
						// The data view chosen in the source view is compared by Datensichtid with
						// the one the list currently shows, to decide whether the list must switch
						// to it.
						Datensicht lInsErinnerungGelegt = mQuelle.LiefereSelektiertenEintrag<Datensicht>();
						// On a different id the chosen view's layout and filter are applied and
						// the list is refreshed. On the same id, the list is refreshed only when
						// the data view is not stored in the database.
						if (lInsErinnerungGelegt.Datensichtid != lDatensichtInListe.Datensichtid)
						{
							// The context exists only to read the stored data view; it is disposed
							// before AktualisiereListe runs.
							using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
							{
								Datensicht lAktuelleDatensicht;
								// A data view stored in the database is loaded again by its id; a
								// data view kept elsewhere is used as the selected object itself.
								if (lInsErinnerungGelegt.Ablage == Datensicht.Speichermedium.Datenbank)
								{
									lAktuelleDatensicht = BcDatensicht.Liefere(lKontext, lInsErinnerungGelegt.Datensichtid);
								}
								else
								{
									lAktuelleDatensicht = lInsErinnerungGelegt;
								}
								mGuiControllerListe.LadeLayoutEinstellungen(lAktuelleDatensicht);
								// The filter criteria come from the extended filter XML kept with
								// the data view.
								Filterkriterien lFilterkriterien = Filterkriterien.Lesen(lAktuelleDatensicht.LayzLoadFetchGroup.FilterErweitertxml);
								bool lLesen = false;
								// The read right that PasseDatensichtFilterAn receives depends on
								// the entity class of the data view. Adressen, Vorlage, Tätigkeit
								// and CRM all use the address read right, and any other class id
								// throws NotImplementedException.
								switch (lAktuelleDatensicht.KlasseID)
								{
									case (int)Entität.Mitarbeiter:
										{
											lLesen = mKontext.AngemeldeterBenutzer.ZugriffMitarbeiter.Lesen;
											break;
										}
									case (int)Entität.Projekt:
										{
											lLesen = mKontext.AngemeldeterBenutzer.ZugriffProjekte.LesenAlle;
											break;
										}
									case (int)Entität.Aktivität:
										{
											lLesen = mKontext.AngemeldeterBenutzer.ZugriffAktivitäten.LesenFremdeDaten;
											break;
										}
									case (int)Entität.Adressen:
									case (int)Entität.Vorlage:
									case (int)Entität.Tätigkeit:
									case (int)Entität.CRM:
										{
											lLesen = mKontext.AngemeldeterBenutzer.ZugriffAdressen.Lesen;
											break;
										}
									default:
										{
											throw new NotImplementedException(string.Format("Der Wert '{0}' wurde nicht behandelt!", lAktuelleDatensicht.KlasseID));
										}
								}
								// The stored filter is adjusted to the logged-in user and to the
								// read right chosen above.
								lFilterkriterien.PasseDatensichtFilterAn(mKontext.AngemeldeterBenutzer, lLesen);
								// A search-term criterion with empty text is added when missing,
								// so the loop below also sets the search field of the filter view,
								// to empty for a data view that has no search term.
								if (!lFilterkriterien.ContainsKey(FilterkriteriumArt.Suchbegriff))
								{
									lFilterkriterien.Add(FilterkriteriumArt.Suchbegriff, new Filterkriterium(string.Empty));
								}
								foreach (KeyValuePair<FilterkriteriumArt, Filterkriterium> lKriterium in lFilterkriterien)
								{
									mGuiControllerListe.FilterView.SetzeFilterkriterium(lKriterium.Key, lKriterium.Value);
								}
							}
							mGuiControllerListe.AktualisiereListe();
						}
						else
						{
							if (lInsErinnerungGelegt.Ablage != Datensicht.Speichermedium.Datenbank)
							{
								mGuiControllerListe.AktualisiereListe();
							}
						}
						mGuiControllerListe.FühreAktionenAus = true;
						mQuelle.Mauszeiger = Cursors.Default;
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität:
					{
						// OnAktivitätErzeugt is raised after ErzeugeEintrag returns, whether or
						// not an entry was created; the returned object is not used.
						var lNeueAktivität = ErzeugeEintrag<TTask>();
						OnAktivitätErzeugt();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeueZuAbschlagVorlage:
					{
						var lNeueZuAbschlagVorlage = ErzeugeEintrag<ZuAbschlagVorlage>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeuerVerbindungstyp:
					{
						var lNeuerVerbindungstyp = ErzeugeEintrag<Verbindungstyp>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten:
					{
						// Searching needs a source view that is an IFilterView; for any other view
						// the action does nothing.
						if (mQuelle is IFilterView)
						{
							Filterkriterien lFilterkriterien = (mQuelle as IFilterView).LiefereFilterKriterien();
							string lSuchtext = string.Empty;
							if (lFilterkriterien.ContainsKey(FilterkriteriumArt.Suchbegriff))
							{
								lSuchtext = lFilterkriterien[FilterkriteriumArt.Suchbegriff].Text;
							}
							// Without a SucheBereich criterion the search covers
							// Suchbereich.Alles; the criterion's Zahl is cast to the enum.
							Suchbereich lSuchbereich = Suchbereich.Alles;
							if (lFilterkriterien.ContainsKey(FilterkriteriumArt.SucheBereich))
							{
								lSuchbereich = (Suchbereich)lFilterkriterien[FilterkriteriumArt.SucheBereich].Zahl;
							}
							// An empty or whitespace-only search text ends the action without
							// opening the search dialog.
							if (string.IsNullOrWhiteSpace(lSuchtext))
							{
								return;
							}
							Suche(lSuchtext, lSuchbereich);
						}
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeuerMitarbeiter:
					{
						var lNeuerMitarbeiter = ErzeugeEintrag<TEmployee>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeueOrganisationseinheit:
					{
						var lNeueOrganisationseinheit = ErzeugeEintrag<TDepartment>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeueBerechtigungsgruppe:
					{
						var lNeueBerechtigungsgruppe = ErzeugeEintrag<TAuthorisationGroup>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeuerKontakt:
					{
						var lNeuerKontakt = ErzeugeEintrag<TContact>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeuesProjekt:
					{
						// When the request comes from a ProjektBaum, no project is created here.
						if (mQuelle is ProjektBaum)
						{
							break;
						}
						var lNeuesProjekt = ErzeugeEintrag<TProject>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeueProjektvorlage:
					{
						ErzeugeProjektvorlage();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeueOrganisation:
					{
						var lNeueOrganisation = ErzeugeEintrag<TOrganization>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeuerFeiertag:
					{
						var lNeuerFeiertag = ErzeugeEintrag<TMasterPubHoliday>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeueTextvorlage:
					{
						var lNeueTextvorlage = ErzeugeEintrag<TMasterTextTemplate>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeuerProjekttyp:
					{
						var lNeuerProjekttyp = ErzeugeEintrag<TProjectType>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeueKostenstelle:
					{
						var lNeueKostenstelle = ErzeugeEintrag<TCostCenter>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeuerKostenträger:
					{
						var lNeuerKostenträger = ErzeugeEintrag<TCostUnit>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeuerStammdatenSpeseneintrag:
					{
						var lNeuerStammdatenSpeseneintrag = ErzeugeEintrag<TMasterExpense>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeuerStammdatenMaterialeintrag:
					{
						var lNeuerStammdatenMaterialeintrag = ErzeugeEintrag<TMasterMaterial>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeuesKonto:
					{
						var lNeuesKonto = ErzeugeEintrag<TMasterAccount>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeueStammdatenTätigkeit:
					{
						var lNeueStammdatenTätigkeit = ErzeugeEintrag<Daten.TMasterActivity>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.NeueWährung:
					{
						var lNeueWährung = ErzeugeEintrag<TMasterCurrency>();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
					{
						// Select-all is passed on only to a view that allows multiple selection.
						if (mQuelle != null && mQuelle.IstMehrfachSelektionMöglich)
						{
							mQuelle.SelektiereAlleEinträge();
						}
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigePersönlicheEinstellungen:
					{
						ZeigePersönlicheEinstellungen();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeKnowledgebase:
					{
						HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.BildeURLKnowledgeBase());
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeFernwartung:
					{
						HilfsFunktionen.StarteProgrammZuDatei(Konstanten.URLOnlineSupport);
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.StelleSupportanfrage:
					{
						// A temporary context is used only to build the support URL and is
						// disposed before the switch ends.
						IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten);
						using (lKontext)
						{
							HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.BildeURLSupportanfrage(lKontext));
						}
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeAbout:
					{
						ZeigeLizenzDialog();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.FordereDownloadAn:
					{
                        // As for the support request, a temporary context builds the download URL
                        // and is disposed right after.
                        using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                        {
                            HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.BildeURLDownloadLink(lKontext));
                        }
                        break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeLizenzierung:
                    {
						 ZeigeLizenzDialog();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.DruckeRechnung:
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnungDruckvorschau:
					{
						// Each selected invoice runs with all sheets of its print definition (payment slip
						// included) and is printed or shown in the report viewer.
						foreach (TInvoice lRechnung in mSelektierteEinträge.OfType<TInvoice>())
						{
							// The true flag is passed both when building the view model and when
							// building the report; the print definition is built from the
							// invoice's own report definition.
							IBericht lBericht = BcRechnung.ErzeugeBericht(mKontext, BcRechnungswesen.ErzeugeRechnungViewModel(mKontext, lRechnung, true),
								new RechnungsdruckDefinition(lRechnung.TInvoiceRptDefinition), true);
							// In print mode the invoice is printed and continue skips the preview
							// below; otherwise each invoice gets its own preview dialog, one after
							// the other.
							if (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.DruckeRechnung)
							{
								lBericht.Decorator.Drucke();
								continue;
							}
							using (BerichtViewerDialog lVorschau = BerichtViewerDialog.Neu())
							{
								lVorschau.ZeigeBerichtAn(mQuelle.Control.FindForm(), lBericht);
								lVorschau.DeAktivieren();
							}
						}
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.BearbeiteRechnung:
					{
						// Die Rechnung wird im Rechnungsvorschlag bearbeitet, mit ihren und den unverrechneten Einträgen des Projekts bis
						// zu ihrem Per-Datum, in einem eigenen Kontext (BcRechnungswesen.BearbeiteRechnung löst die Einträge von ihr).
						foreach (TInvoice lRechnung in mSelektierteEinträge.OfType<TInvoice>().Take(1))
						{
							// The invoice is loaded again by ID in the new context, so the dialog
							// and BearbeiteRechnung work on that context's copy and not on the
							// list's object.
							using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
							{
								TInvoice lBearbeitet = lKontext.Speicher.Liefere<TInvoice>(lRechnung.ID);
								RechnungsvorschlagDetailDialog.Zeige(mQuelle, lKontext, BcRechnungswesen.BearbeiteRechnung(lKontext, lBearbeitet), lBearbeitet);
							}
							// After the dialog the list is refreshed, when there is a list
							// controller, so it shows the edited invoice.
							mGuiControllerListe?.AktualisiereListe();
						}
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.MahnungAuslösen:
					{
						// Je Rechnung Mahndatum und Gebühren im Dialog; die Mahnung wird gespeichert, auf Wunsch gezeigt und versandt.
						foreach (TInvoice lRechnung in mSelektierteEinträge.OfType<TInvoice>())
						{
							// One dialog per invoice; cancelling skips only that invoice, and the
							// next one still gets its dialog.
							using (MahngebührenDialog lDialog = MahngebührenDialog.Neu(lRechnung.ID))
							{
								if (lDialog.ShowDialog(mQuelle.Control.FindForm()) != DialogResult.OK)
								{
									continue;
								}
								BcRechnung.ErzeugeMahnung(lRechnung, lDialog.Mahndatum, lDialog.Mahngebühren);
								// Each confirmed reminder is saved in the shared context before it
								// is previewed or sent.
								mKontext.Speicher.Speichere(true);
								if (lDialog.SollDruckvorschauAngezeigtWerden)
								{
									ZeigeMahnung(lRechnung, false);
								}
								if (lDialog.SollMahnungVersendetWerden)
								{
									// Sending takes the same path as MahnungVersenden, with a
									// one-element list.
									VersendeMahnungen(new List<TInvoice> { lRechnung });
								}
							}
						}
						// The list is refreshed once after the loop, even when every dialog was
						// cancelled.
						mGuiControllerListe?.AktualisiereListe();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.MahnungDrucken:
					{
						foreach (TInvoice lRechnung in mSelektierteEinträge.OfType<TInvoice>())
						{
							// Here the reminder is printed directly; ZeigeMahnung with false opens
							// the preview instead.
							ZeigeMahnung(lRechnung, true);
						}
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.MahnungVersenden:
					{
						// All selected invoices go to VersendeMahnungen in a single call, so its
						// messages appear at most once.
						VersendeMahnungen(mSelektierteEinträge.OfType<TInvoice>().ToList());
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.MahnStatusZurücksetzen:
					{
						// The dunning status of every selected invoice is reset first and then
						// saved together in one Speichere call.
						mSelektierteEinträge.OfType<TInvoice>().ToList().ForEach(BcRechnung.SetzeMahnStatusZurück);
						mKontext.Speicher.Speichere(true);
						mGuiControllerListe?.AktualisiereListe();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.EMailZuObjekt:
					{
						// Ein Projekt geht als Verknüpfung (TSL-Link) in eine neue E-Mail, deren Empfänger der Benutzer einträgt.
						foreach (TProject lProjekt in mSelektierteEinträge.OfType<TProject>())
						{
							Server.DomainLayer.OutlookApplikation.ErzeugeEMail(null, null, lProjekt.AnzuzeigenderText, BcAktivität.ErzeugeTSLLinkHtmlHyperlink(lProjekt), false);
						}
						// Ebenso eine Aktivität, mit ihrem Betreff.
						foreach (TTask lAktivität in mSelektierteEinträge.OfType<TTask>())
						{
							Server.DomainLayer.OutlookApplikation.ErzeugeEMail(null, null, lAktivität.AnzuzeigenderText, BcAktivität.ErzeugeTSLLinkHtmlHyperlink(lAktivität), false);
						}
						// Eine Rechnung geht als PDF (mit Einzahlungsschein) an die E-Mail-Adresse ihres Empfängers.
						foreach (TInvoice lRechnung in mSelektierteEinträge.OfType<TInvoice>())
						{
							// ErzeugePdf returns the file path; its file name without extension
							// and the path itself are passed to the new e-mail, the path as the
							// attachment.
							string lPdf = BcRechnung.ErzeugePdf(mKontext, BcRechnungswesen.ErzeugeRechnungViewModel(mKontext, lRechnung, true), true);
							Server.DomainLayer.OutlookApplikation.ErzeugeEMail(BcRechnung.LiefereEMailEmpfänger(lRechnung), null, System.IO.Path.GetFileNameWithoutExtension(lPdf), string.Empty, false, lPdf);
						}
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.LöscheRechnung:
					{
						// Nach der Rückfrage der Liste löscht BcRechnung.Lösche; die Einträge sind wieder unverrechnet.
						mGuiControllerListe?.LöscheEinträge(mQuelle, mSelektierteEinträge);
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.ZahlungseingangVerbuchen:
					{
						// Only the first selected invoice is used, and only when the list
						// controller is a GuiControllerRechnungen.
						TInvoice lRechnung = mSelektierteEinträge.OfType<TInvoice>().FirstOrDefault();
						if (lRechnung != null && mGuiControllerListe is GuiControllerRechnungen lGuiControllerRechnungen)
						{
							lGuiControllerRechnungen.ZeigeZahlungen(lRechnung, mQuelle);
							// Der Dialog speichert in seinem eigenen Kontext: die Liste hält die Rechnung mit ihren Zahlungen wie gespeichert.
							mKontext.Speicher.Aktualisiere(lRechnung.Zahlungen());
							mGuiControllerListe.AktualisiereListe();
						}
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.RechnungsStatusÄndern:
					{
						// Der gewählte Status des Untermenus; sein erster Eintrag (KeineID) setzt keinen.
						TMasterInvoiceState lStatus = pArgumente.Objekt as TMasterInvoiceState;
						foreach (TInvoice lRechnung in mSelektierteEinträge.OfType<TInvoice>())
						{
							// A missing or non-status object, or the entry with ID KeineID, clears
							// the status. For example, choosing KeineID for three selected
							// invoices sets all three to null, and they are saved together below.
							lRechnung.TMasterInvoiceState = lStatus == null || lStatus.ID == KeineID ? null : lStatus;
						}
						mKontext.Speicher.Speichere(true);
						mGuiControllerListe?.AktualisiereListe();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeDokument:
					{
						// Die PDF-Archivdatei öffnet das Programm zur Datei, wie die Rechnung im Detail sie öffnet.
						foreach (TInvoice lRechnung in mSelektierteEinträge.OfType<TInvoice>().Take(1))
						{
							// Only the first selected invoice is opened; without an archive file
							// the user gets a message instead.
							if (!BcRechnung.ExistiertPdfArchivdatei(mKontext, lRechnung))
							{
								Meldungen.ZeigeInfoMeldung(mQuelle, Strings.KeineArchidateiVorhanden);
								continue;
							}
							HilfsFunktionen.StarteProgrammZuDatei(BcRechnung.ExportierePdfArchivdatei(mKontext, lRechnung), null);
						}
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.ErzeugeArchivdatei:
					{
						foreach (TInvoice lRechnung in mSelektierteEinträge.OfType<TInvoice>())
						{
							// An archive file is created for each selected invoice; the context is
							// saved once afterwards and the list is refreshed.
							BcRechnungswesen.ErzeugePdfArchivdatei(mKontext, BcRechnungswesen.ErzeugeRechnungViewModel(mKontext, lRechnung, true));
						}
						mKontext.Speicher.Speichere(true);
						mGuiControllerListe?.AktualisiereListe();
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.LöscheDokument:
					{
						foreach (TInvoice lRechnung in mSelektierteEinträge.OfType<TInvoice>().Take(1))
						{
							// Without an archive file only a message appears; otherwise the file
							// is deleted only after the user answers yes, and then the change is
							// saved and the list refreshed.
							if (!BcRechnung.IstPdfArchivdateiVorhanden(lRechnung))
							{
								Meldungen.ZeigeInfoMeldung(mQuelle, Strings.KeineArchidateiVorhanden);
							}
							else if (Meldungen.ZeigeJaNeinMeldung(mQuelle, Strings.DokumentLöschen) == MsgBoxJaNeinAntwort.Ja)
							{
								BcRechnung.LöschePdfArchivdatei(mKontext, lRechnung);
								mKontext.Speicher.Speichere(true);
								mGuiControllerListe?.AktualisiereListe();
							}
						}
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.ExportiereArchivdateien:
					{
						// Die PDF-Archivdateien der selektierten Rechnungen in den gewählten Ordner.
						List<TInvoice> lRechnungen = mSelektierteEinträge.OfType<TInvoice>().Where(x => BcRechnung.ExistiertPdfArchivdatei(mKontext, x)).ToList();
						if (lRechnungen.Count == 0)
						{
							Meldungen.ZeigeInfoMeldung(mQuelle, Strings.KeineArchidateiVorhanden);
							break;
						}
						string lOrdner = WindowsOrdnerAuswahlDialog.ZeigeAn(mQuelle.Control.FindForm(), string.Empty, null);
						// A null folder means the folder dialog was cancelled, and nothing is
						// exported.
						if (lOrdner != null)
						{
							lRechnungen.ForEach(x => BcRechnung.ExportierePdfArchivdatei(mKontext, x, lOrdner));
						}
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.DruckeRechnungWähleRechnungsdruckDefinition:
					{
						// Je Rechnung die Rechnungsdruckdefinition wählen und damit drucken wie DruckeRechnung.
						foreach (TInvoice lRechnung in mSelektierteEinträge.OfType<TInvoice>())
						{
							RechnungViewModel lRechnungViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(mKontext, lRechnung, true);
							// When the dialog reports through lVorhanden that no definition is
							// available, the dialog is not shown and the invoice is skipped
							// without a message.
							using (RechnungsdruckDefinitionSelektionsDialog lDialog = RechnungsdruckDefinitionSelektionsDialog.Neu(mKontext, lRechnungViewModel, out bool lVorhanden))
							{
								if (lVorhanden && lDialog.ShowDialog(mQuelle.Control.FindForm()) == DialogResult.OK)
								{
									BcRechnung.ErzeugeBericht(mKontext, lRechnungViewModel, lDialog.LiefereRechnungsdruckDefinition(), true).Decorator.Drucke();
								}
							}
						}
						break;
					}
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt:
				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeKunde:
					{
						// Das Projekt der Rechnung oder sein Kunde im eigenen Kontext, wie aus den Listen der Leistungen.
						TInvoice lRechnung = mSelektierteEinträge.OfType<TInvoice>().FirstOrDefault();
						if (lRechnung == null)
						{
							break;
						}
						using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
						{
							TProject lProjekt = BcProjekt.Liefere(lKontext, lRechnung.TProject.ID);
							// ZeigeProjekt opens the project. ZeigeKunde opens the customer with
							// the organisation or contact controller depending on KundenTyp. Any
							// other customer type yields null, and nothing is shown.
							IGuiController lGuiController = pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt ? new GuiControllerProjekte(lKontext)
								: lProjekt.Kunde.KundenTyp == KundenTyp.Organisation ? new GuiControllerOrganisationen(lKontext)
								: lProjekt.Kunde.KundenTyp == KundenTyp.Kontakt ? (IGuiController)new GuiControllerKontakte(lKontext) : null;
							lGuiController?.ZeigeDetail(pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt ? lProjekt : lProjekt.Kunde, mQuelle, false, false);
							// The controller is deactivated and disposed before its context leaves
							// the using block.
							lGuiController?.DeAktivieren();
							lGuiController?.Dispose();
						}
						break;
					}
			}
			
		}
		/// <summary>
		/// Die geltende Lizenz und die Eingabe einer neuen Produkt-Nr.; eine angenommene gilt danach auch hier.
		/// </summary>
		private void ZeigeLizenzDialog()
		{
			// The dialog gets a separate context; the license it ends with is copied into mKontext
			// whether or not the dialog was confirmed.
			using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
			using (LizenzDialog lDialog = new LizenzDialog())
			{
				lDialog.Aktivieren(lKontext, mQuelle);
				lDialog.ShowDialog(mQuelle);
				lDialog.DeAktivieren();
				mKontext.Lizenz = lDialog.Lizenz;
			}
		}

		/// <summary>
		/// Die Mahnung einer Rechnung (die neueste Berichtsdefinition vom Typ Mahnung mit dem Einzahlungsschein der
		/// Rechnung), gedruckt oder in der Vorschau.
		/// </summary>
		private void ZeigeMahnung(TInvoice pRechnung, bool pDrucke)
		{
			// Without a report definition of type Mahnung the user gets a message and nothing is
			// printed or shown.
			BerichtsDefinition lMahnung = BcBerichtsdefinition.LiefereAktuellsteBerichtsDefinition(mKontext, BerichtTyp.Konstanten.Mahnung);
			if (lMahnung == null)
			{
				Meldungen.ZeigeInfoMeldung(mQuelle, Strings.MahnungDruckenKeineBerichtsDefinitionMahnung);
				return;
			}
			RechnungViewModel lRechnungViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(mKontext, pRechnung, true);
			// The view model is flagged for dunning, and the print definition combines the newest
			// Mahnung definition with the newest Rechnung definition.
			lRechnungViewModel.FürMahnung = true;
			IBericht lBericht = BcRechnung.ErzeugeBericht(mKontext, lRechnungViewModel,
				new RechnungsdruckDefinition(pRechnung, lMahnung, BcBerichtsdefinition.LiefereAktuellsteBerichtsDefinition(mKontext, BerichtTyp.Konstanten.Rechnung)), true);
			if (pDrucke)
			{
				lBericht.Decorator.Drucke();
				return;
			}
			using (BerichtViewerDialog lVorschau = BerichtViewerDialog.Neu())
			{
				lVorschau.ZeigeBerichtAn(mQuelle.Control.FindForm(), lBericht);
				lVorschau.DeAktivieren();
			}
		}

		/// <summary>
		/// Die Mahnungen gehen als E-Mail (Outlook) an die Empfänger der Rechnungen.
		/// </summary>
		private void VersendeMahnungen(List<TInvoice> pRechnungen)
		{
			// Only these two results lead to a message; any other result of ErzeugeMahnungEMail
			// ends without feedback.
			switch (BcRechnungswesen.ErzeugeMahnungEMail(mKontext, pRechnungen))
			{
				case ResultatMahnungVersand.MahnstufeNichtErfolgt:
					Meldungen.ZeigeInfoMeldung(mQuelle, Strings.MahnungRechnungenOhneMahnung);
					break;
				case ResultatMahnungVersand.MahnungSVorlageNichtVorhanden:
					Meldungen.ZeigeInfoMeldung(mQuelle, Strings.MahnungDruckenKeineBerichtsDefinitionMahnung);
					break;
			}
		}

		/// <summary>
		/// Opens the personal settings modally in a separate context. A logout restarts the
		/// application. Otherwise a confirmed dialog raises PersönlicheEinstellungenGeändert so
		/// subscribers can reload their settings.
		/// </summary>
		private void ZeigePersönlicheEinstellungen()
		{
			using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
			{
				mQuelle.Mauszeiger = Cursors.WaitCursor;
				PersönlicheEinstellungenDialog lDialog = new PersönlicheEinstellungenDialog();
                lDialog.Aktivieren(lKontext, mQuelle);
				lDialog.ShowDialog(mQuelle);
				if (lDialog._Abmelden)
				{
					// The application restarts, and the method returns without resetting the
					// cursor.
					Application.Restart();
					return;
				}
				else
				{
					if (lDialog.DialogResult == DialogResult.OK)
					{
						OnPersönlicheEinstellungenGeändert();
					}
				}
				mQuelle.Mauszeiger = Cursors.Default;
			}
		}

		/// <summary>
		/// Runs the search in an already open search dialog when there is one, or else in a new
		/// one. With exactly one hit the detail opens directly and the dialog is closed; with any
		/// other count the dialog stays, or is shown, for the user to choose.
		/// </summary>
		private void Suche(string pSuchbegriff, Suchbereich pBereich)
		{
			mQuelle.Mauszeiger = Cursors.WaitCursor;
			SucheDialog lDialog = LiefereSuchresultatDialog();
			if (lDialog == null)
			{
				lDialog = new SucheDialog();
                lDialog.Aktivieren(mQuelle);
			}
			lDialog.Suche(pSuchbegriff, pBereich);

			if (lDialog.Suchresultate.Count == 1)
			{
				// A visible dialog is not used as owner here; details open also when it was
				// already shown by an earlier search.
				ZeigeEigenschaften(lDialog.Suchresultate[0],mQuelle);
				// The handler is removed before closing. Removing a handler that was never
				// attached has no effect, which covers a dialog created in this same call.
				lDialog.FordertAktionAn -= new ViewAktionAngefordertEventHandler(lSucheDialog_FordertAktionAn);
				lDialog.DeAktivieren();
				lDialog.Close();
				lDialog.Dispose();
				lDialog = null;
			}
			else
			{
				// The handler is attached only when this method makes the dialog visible, so a
				// dialog that is already showing is not subscribed a second time along this path.
				if (!lDialog.Visible)
				{
					lDialog.FordertAktionAn += new ViewAktionAngefordertEventHandler(lSucheDialog_FordertAktionAn);
					lDialog.Show(mQuelle);
				}
			}
			mQuelle.Mauszeiger = Cursors.Default;

		}

		/// <summary>
		/// Returns the first open form that is a SucheDialog, or null when there is none.
		/// </summary>
		private SucheDialog LiefereSuchresultatDialog()
		{
            return Application.OpenForms.Cast<Form>().Where(x => x is SucheDialog).FirstOrDefault() as SucheDialog;
		}

		/// <summary>
		/// Reacts only to WerteSuchresultatAus from a view inside a SucheDialog that holds exactly
		/// one result, and opens that result with the search dialog as owner.
		/// </summary>
		private void lSucheDialog_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
		{
			if (pParameter.Aktion != ViewAktionAngefordertEventArgs.AktionWert.WerteSuchresultatAus)
			{
				return;
			}

			SucheDialog lSucheDialog = pQuelle.Control.FindForm() as SucheDialog;
			if (lSucheDialog == null)
			{
				return;
			}
			if (lSucheDialog.Suchresultate.Count != 1)
			{
				return;
			}
			ZeigeEigenschaften(lSucheDialog.Suchresultate[0],lSucheDialog);
		}

		/// <summary>
		/// Öffnet das passende Anzeigefenster für das Datenobjekt
		/// </summary>
		/// <param name="pSuchresultat"></param>
		/// <param name="pBesitzer"></param>
		private void ZeigeEigenschaften(ISuchresultat pSuchresultat, IView pBesitzer)
		{
			// A VMSuchresultat is unwrapped to the result it holds, because the controller factory
			// and Lade receive that inner result.
			ISuchresultat lSuchresultatzumLaden = pSuchresultat;
			if (pSuchresultat is VMSuchresultat)
			{
				lSuchresultatzumLaden = (pSuchresultat as VMSuchresultat)._Suchresultat;
			}
			using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
			{
				// Controller and context are disposed after ZeigeDetail returns; the object shown
				// is loaded in that same context.
				using (IGuiController lGuiController = GuiControllerFactory.LiefereGuiController(lKontext, lSuchresultatzumLaden))
				{
					IDatenObjekt lObjekt = lKontext.Speicher.Lade(lSuchresultatzumLaden);
					lGuiController.ZeigeDetail(lObjekt, pBesitzer, false);
				}
			}
		}

		/// <summary>
		/// Erzeugt eine neue Projektvorlage
		/// </summary>
		private void ErzeugeProjektvorlage()
		{
			// The template selection runs in its own context; only a confirmed selection creates
			// the project and opens its detail.
			mQuelle.Mauszeiger = Cursors.WaitCursor;

			using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
			{
				using (IGuiControllerProjekte lGuiController = GuiControllerFactory.LiefereGuiController<TProject>(lKontext) as IGuiControllerProjekte)
				{
					if (lGuiController.ZeigeProjektvorlageSelektion(mQuelle) == DialogResult.OK)
					{
						TProject lNeuesProjekt = lGuiController.ErzeugeProjektvorlage();
						lGuiController.ZeigeDetail(lNeuesProjekt, mQuelle);
					}
				}
			}
			mQuelle.Mauszeiger = Cursors.Default;
		}

		/// <summary>
		/// Erzeugt einen neuen Eintrag und zeigt die Detailansicht
		/// </summary>
		private T ErzeugeEintrag<T>() where T:IDatenObjekt
		{
			// Returns default(T), which is null for these entity classes, when
			// FühreAktionVorNeuemEintragAus declines; the caller must allow for that.
			mQuelle.Mauszeiger = Cursors.WaitCursor;

			IDatenObjekt lEintrag = default(T);
			using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
			{
				using (IGuiController lGuiController = GuiControllerFactory.LiefereGuiController<T>(lKontext))
				{
					if (lGuiController.FühreAktionVorNeuemEintragAus(mQuelle))
					{
						lEintrag = ErzeugeEintrag(lGuiController);
						lGuiController.ZeigeDetail(lEintrag, mQuelle);
					}
				}
			}
			mQuelle.Mauszeiger = Cursors.Default;
			return (T)lEintrag;
		}

		/// <summary>
		/// Erzeugt einen neuen Eintrag, falls genau ein Objekt selektiert ist,
		/// ist der neue Eintrag der erste untergeordnete des selektierten Objekts
		/// </summary>
		/// <returns></returns>
		private IDatenObjekt ErzeugeEintrag(IGuiController pGuiController)
		{
			// With exactly one selected object the new entry is created under it. With zero or,
			// say, two selected objects, the parameterless ErzeugeEintrag is used.
			if (mSelektierteEinträge.Count == 1)
			{
				return pGuiController.ErzeugeEintrag(mSelektierteEinträge[0]);
			}
			return pGuiController.ErzeugeEintrag();
		}

		#region IDisposable Members
		/// <summary>
		/// Gibt alle benötigten Ressourcen wieder frei, die bei Objekten, auf die noch verwiesen werden kann
		/// unabhängig vom Wiedergewinnungsvorgang (predictable time) vorhanden sind.
		/// </summary>
		public void Dispose()
		{
			// Only a context created by the constructor is disposed; a context borrowed from the
			// list controller belongs to that controller.
			if (mEigenerKontext && mKontext != null)
			{
				mKontext.Dispose();
			}
		}
		#endregion
	}
}
