/*
 * Manages the master-data list and detail dialogs for report definitions (BerichtsDefinition).
 * Definitions are loaded, sorted, created, validated and deleted through BcBerichtsdefinition,
 * while BcBerichte builds the runnable reports used by the designer, preview and layout
 * import/export actions. The public constructors all funnel into the protected one, which hands
 * the views and the usage mode to GuiControllerBasis; the views then call back into the overrides
 * here. The base fields mKontext, mListeView, mHauptObjekt and mZugriffsControllerHauptObjekt are
 * shared across these overrides, and when mHauptObjekt is null, designer changes are saved
 * immediately. After deletes and saves, the AktualisiereBerichtePluginsMenu action is raised on
 * the list view.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
	using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.Stammdaten;
	using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
	using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Properties;
	using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Windows.Forms;

	public class GuiControllerStammdatenBerichtsdefinitionen : GuiControllerBasis
	{
		/// <summary>
		/// Constructor without filter or list view; both are passed down the chain as null.
		/// </summary>
		public GuiControllerStammdatenBerichtsdefinitionen(IKontext pKontext) : this(pKontext, null, null)
		{
		}

		/// <summary>
		/// Constructor for a list without a filter view; the filter view is passed on as null.
		/// </summary>
		public GuiControllerStammdatenBerichtsdefinitionen(IKontext pKontext, IListeView pListeView) : this(pKontext, null, pListeView)
		{
		}

		/// <summary>
		/// Uses ListeViewVerwendung.AnzeigenBearbeiten as the default usage.
		/// </summary>
		public GuiControllerStammdatenBerichtsdefinitionen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
			: this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
		{
		}

		/// <summary>
		/// Protected so that subclasses can choose another usage; the trailing false is passed to
		/// the base unchanged.
		/// </summary>
		protected GuiControllerStammdatenBerichtsdefinitionen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListenVerwendung)
			: base(pKontext, pFilterView, pListeView, pListenVerwendung, false)
		{
		}

		/// <summary>
		/// Tells the base controller that the objects handled here are BerichtsDefinition
		/// instances.
		/// </summary>
		public override Type TypVerwalteteObjekte
		{
			get { return typeof(BerichtsDefinition); }
		}

		public override void AktualisiereListe()
		{
			// Skips the refresh when there is no list view, its control is being disposed, or it
			// is not attached to a parent, so no data is loaded into a view that cannot show it.
			if (mListeView == null || mListeView.Control.Disposing || mListeView.Control.Parent == null)
				return;
			// Remembered before the data source is replaced so that the same entry can be selected
			// again after reloading.
			IDatenObjekt zuvorSelektiert = mListeView.LiefereSelektiertenEintrag<IDatenObjekt>();

			// The filter view's criteria decide which definitions are loaded; sorting is a
			// separate business-component step applied to the loaded list.
			Filterkriterien lFilterKriterien = this.FilterView.LiefereFilterKriterien();
			List<BerichtsDefinition> lBerichte = BcBerichtsdefinition.Liefere(mKontext, lFilterKriterien);
			lBerichte = BcBerichtsdefinition.Sortiere(mKontext, lBerichte);
			mListeView.SetzeDatenquelle(lBerichte);

			// Falls back to the first entry when nothing was selected before the refresh.
			if (zuvorSelektiert == null)
				mListeView.SelektiereErstenEintrag();
			else
				mListeView.SelektiereEintrag(zuvorSelektiert);
		}

		public override IDatenObjekt ErzeugeEintrag()
		{
			BerichtsDefinition lBerichtsdefinition = BcBerichtsdefinition.Erzeuge(mKontext);
			// A new definition starts with TypNeueBerichtsdefinition set to the Keine constant of
			// BerichtTyp.
			lBerichtsdefinition.TypNeueBerichtsdefinition = new BerichtTyp(BerichtTyp.Konstanten.Keine);
			return lBerichtsdefinition;
		}

		/// <summary>
		/// The source object is ignored, so this request yields the same blank definition as
		/// ErzeugeEintrag(); copies are made by the DupliziereBerichtsdefinition action through
		/// ErzeugeKopie instead.
		/// </summary>
		public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
		{ return ErzeugeEintrag(); }

		protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
		{
			BerichtsDefinition lBericht = pObjekt as BerichtsDefinition;
			// Returns an empty title while Titel is null; otherwise it returns the title with the
			// optional report number.
			if (lBericht.Titel == null)
				return string.Empty;
			return lBericht.TitelMitOptionalerBerichtNummer;
		}

		public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
		{
			// Delegates to a business-component instance; a rule violation reaches the caller as
			// an exception.
			BcBerichtsdefinition lStammdatenBerichte = new BcBerichtsdefinition(mKontext);
			lStammdatenBerichte.PrüfeRegelnSpeichern(pObjekt);
		}

		protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
		{
			// A BerichtsdefinitionException from the delete rules is shown to the user and turned
			// into a false result instead of being thrown; every other exception propagates
			// unchanged.
			try
			{
				BcBerichtsdefinition bcBerichte = new BcBerichtsdefinition(mKontext);
				bcBerichte.PrüfeRegelnLöschen(pObjekt);
				return true;
			}
			catch (BerichtsdefinitionException exc)
			{
				Meldungen.ZeigeBusExceptionMeldung(pBesitzer, exc);
				return false;
			}
			catch (Exception)
			{
				throw;
			}
		}

		protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
		{
			// The same yes/no question is asked regardless of the object or of whether several
			// entries are being deleted.
			return Meldungen.ZeigeJaNeinMeldung(pBesitzer, Strings.BerichtsdefinitionLöschen);
		}

		protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
		{
			BcBerichtsdefinition.Lösche(mKontext, pObjekt as BerichtsDefinition);
			// The menu refresh action is raised on the list view after the definition has been
			// deleted.
			FühreAktionAus(mListeView, ViewAktionAngefordertEventArgs.AktionWert.AktualisiereBerichtePluginsMenu);
		}

		protected override IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer)
		{ return null; }

		protected override IView ErzeugeDetailDialog()
		{
			return new StammdatenBerichtsdefinitionDetailDialog();
		}

		protected override void ZeigeHauptDetailView(IView pDetailDialogView)
		{
			// The main detail page of the dialog is StammdatenBerichtsdefinitionenDetail.
			ZeigeDetailView<StammdatenBerichtsdefinitionenDetail>(pDetailDialogView);
		}

		protected override void ZeigeDetailViewZuException(IView pQuelle, Cytanex4.Common.Exceptions.ExceptionBasis pException)
		{
			// The base handling runs first. For a BerichtsdefinitionException, the page matching
			// the error is then shown: a missing name, a duplicate or missing XML leads to the
			// Erweitert page, faulty XML leads to the XML page, and any other detail leads to the
			// main page. Other exception types get only the base handling.
			base.ZeigeDetailViewZuException(pQuelle, pException);
			BerichtsdefinitionException lBusException = pException as BerichtsdefinitionException;
			if (lBusException != null)
			{
				switch (lBusException.Detail)
				{
					case BerichtsdefinitionException.ExDetail.NameFehlt:
					case BerichtsdefinitionException.ExDetail.Duplikat:
					case BerichtsdefinitionException.ExDetail.XMLFehlt:
						ZeigeDetailView<StammdatenBerichtsdefinitionenErweitert>(pQuelle);
						break;

					case BerichtsdefinitionException.ExDetail.XMLFehlerhaft:
						ZeigeDetailView<StammdatenBerichtsdefinitionenXMLDetail>(pQuelle);
						break;

					default:
						ZeigeHauptDetailView(pQuelle);
						break;
				}
			}
		}

		/// <summary>
		/// Hat Eine Aktion angefordert
		/// </summary>
		public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
		{
			// While FühreAktionenAus is false, every action is ignored, including the ones that
			// would otherwise be forwarded to the base.
			if (!FühreAktionenAus)
				return;

			BerichtsDefinition lSelektierteBerichtsdefinition = null;

			switch (pArgumente.Aktion)
			{
				case ViewAktionAngefordertEventArgs.AktionWert.NeueBerichtsdefinition:
					// NeueBerichtsdefinition and Neu are both forwarded to the base as a plain
					// Neu, with the list view as the source instead of pQuelle.
					base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
					break;

				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeBerichtsdefinition:
					ZeigeHauptDetailView(pQuelle);
					break;

				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeErweiterteDaten:
					ZeigeDetailView<StammdatenBerichtsdefinitionenErweitert>(pQuelle);
					break;

				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeBerichtsdefinitionXML:
					ZeigeDetailView<StammdatenBerichtsdefinitionenXMLDetail>(pQuelle);
					break;

				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeStilVorlageDesigner:
					// The style template is fetched through BcBerichte and cast via object to a
					// SectionReport. It is stored only when the designer returns OK and the report
					// is dirty, so cancelling, or confirming without changes, writes nothing.
					GrapeCity.ActiveReports.SectionReport lBerichtStilVorlage = (GrapeCity.ActiveReports.SectionReport)(BcBerichte.LiefereStilVorlage(mKontext) as object);
					DialogResult lVorlageFilterResult = BerichtDesignerDialog._ZeigeAn(mKontext, pQuelle, lBerichtStilVorlage, "Stilvorlage");
					if (lVorlageFilterResult == DialogResult.OK && lBerichtStilVorlage.IsDirty)
					{
						BcBerichte.SpeichereStilVorlage(lBerichtStilVorlage, mKontext);
						// Saves at once only when there is no main object.
						if (mHauptObjekt == null)
							Speichern(pQuelle);
					}
					break;

				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeBerichtDesigner:
					// The wait cursor is reset to Default before each throw and info-message
					// return below, in the finally block after the designer, and at the end of the
					// case.
					pQuelle.Mauszeiger = Cursors.WaitCursor;
					lSelektierteBerichtsdefinition = pQuelle.LiefereSelektiertenEintrag<BerichtsDefinition>();
					if (lSelektierteBerichtsdefinition != null)
					{
						IBericht lSelektierterBericht = BcBerichte.Erzeuge(mKontext, lSelektierteBerichtsdefinition);
						if (lSelektierterBericht == null)
						{
							pQuelle.Mauszeiger = Cursors.Default;
							// A null report from Erzeuge is raised as
							// BerichtKonntenNichtErzeugtWerden, carrying the definition's
							// ExceptionBeiErzeugung.
							throw new BerichtsdefinitionException(BerichtsdefinitionException.ExDetail.BerichtKonntenNichtErzeugtWerden, lSelektierteBerichtsdefinition.ExceptionBeiErzeugung);
						}

						// Only SectionReport-based reports can be opened in the designer; any
						// other report ends the action with an info message.
						if (!(lSelektierterBericht is GrapeCity.ActiveReports.SectionReport))
						{
							pQuelle.Mauszeiger = Cursors.Default;

							Meldungen.ZeigeInfoMeldung(pQuelle, Strings.BerichtNichtMitBerichtDesignerBearbeitbar);
							return;
						}

						GrapeCity.ActiveReports.SectionReport lBericht = lSelektierterBericht as GrapeCity.ActiveReports.SectionReport;
						// The printer name read before Initialisiere is written back after it; a
						// failure while setting it is ignored.
						String lOrgPrinterName = lBericht.Document.Printer.PrinterName;
						lSelektierterBericht.Initialisiere();
						try { lBericht.Document.Printer.PrinterName = lOrgPrinterName; } catch (Exception) { }   // PrinterName könnte nicht gültig sein (Drucker nicht mehr verfügbar)
						DialogResult lResult = BerichtDesignerDialog._ZeigeAn(mKontext, pQuelle, lBericht, lSelektierterBericht.Decorator.Berichtsdefinition.TitelMitOptionalerBerichtNummer);
						if (lResult == DialogResult.OK)
						{
							try
							{
								// Only a dirty layout is copied back into the definition and
								// marked as changed in the context's Speicher; it is saved
								// immediately only when there is no main object.
								if ((lSelektierterBericht as GrapeCity.ActiveReports.SectionReport).IsDirty)
								{
									lSelektierterBericht.Decorator.ÜbernehmeLayoutInBerichtsdefinition();
									mKontext.Speicher.MarkiereAlsVerändert(lSelektierteBerichtsdefinition);
									if (mHauptObjekt == null)
										Speichern(pQuelle);
								}
							}
							catch (Exception)
							{
								throw;
							}
							finally
							{
								pQuelle.Mauszeiger = Cursors.Default;
							}
						}
						// ReInitialisiere runs whether or not the designer returned OK.
						lSelektierterBericht.ReInitialisiere();
					}
					pQuelle.Mauszeiger = Cursors.Default;
					break;

				case ViewAktionAngefordertEventArgs.AktionWert.ZeigeBerichtvorschauZuBerichtsdefinition:
					pQuelle.Mauszeiger = Cursors.WaitCursor;
					lSelektierteBerichtsdefinition = pQuelle.LiefereSelektiertenEintrag<BerichtsDefinition>();
					if (lSelektierteBerichtsdefinition != null)
					{
						// Wie aus dem Menu der Berichte läuft der Bericht in einem neuen Kontext (mit den aktuellen
						// Systemeinstellungen, z. B. der Ferientätigkeit, die der Kontext der Liste noch nicht kennt).
						using IKontext lBerichtKontext = KontextFactory.Neu(WinUI.KontextDaten);
						IBericht lSelektierterBericht = BcBerichte.Erzeuge(lBerichtKontext, lSelektierteBerichtsdefinition);
						if (lSelektierterBericht == null)
						{
							pQuelle.Mauszeiger = Cursors.Default;
							throw new BerichtsdefinitionException(BerichtsdefinitionException.ExDetail.BerichtKonntenNichtErzeugtWerden, lSelektierteBerichtsdefinition.ExceptionBeiErzeugung);
						}

						// Missing rights or an unavailable preview end the action with an info
						// message before any dialog is opened.
						if (!lSelektierterBericht.HatBenutzerGenügendRechte)
						{
							Meldungen.ZeigeInfoMeldung(pQuelle, Strings.BerichtBerechtigungNichtAusreichend);
							return;
						}

						if (!lSelektierterBericht.IstVorschauVerfügbar)
						{
							Meldungen.ZeigeInfoMeldung(pQuelle, Strings.BerichtsdefinitionKeineVorschauVerfügbar);
							return;
						}

						// The preview runs with an empty filter list, and the viewer is
						// deactivated before it is disposed.
						using (BerichtViewerDialog lBerichtsVorschau = BerichtViewerDialog.Neu())
						{
							lSelektierterBericht.ZeigeAnMitFilter(lBerichtsVorschau, Filterkriterien.LeereListe);
							lBerichtsVorschau.DeAktivieren();
						}
					}
					pQuelle.Mauszeiger = Cursors.Default;
					break;

				case ViewAktionAngefordertEventArgs.AktionWert.Neu:
					base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
					break;

				case ViewAktionAngefordertEventArgs.AktionWert.ExportiereBerichtsLayout:
					lSelektierteBerichtsdefinition = pQuelle.LiefereSelektiertenEintrag<BerichtsDefinition>();
					if (lSelektierteBerichtsdefinition != null)
					{
						// Export proposes Klassenname.rpx as the file name. The report is created
						// and initialised only after the user confirms the dialog, and only
						// layouts with LayoutImportExportMöglich are written; otherwise an info
						// message is shown.
						using (SaveFileDialog dlg = new SaveFileDialog())
						{
							dlg.CheckPathExists = true;
							dlg.DefaultExt = "rpx";
							dlg.FileName = string.Format("{0}.rpx", lSelektierteBerichtsdefinition.Klassenname);
							dlg.RestoreDirectory = true;
							dlg.ValidateNames = true;
							if (dlg.ShowDialog() == DialogResult.OK)
							{
								IBericht berichtszuordnung = BcBerichte.Erzeuge(mKontext, lSelektierteBerichtsdefinition);
								berichtszuordnung.Initialisiere();
								if (berichtszuordnung.LayoutImportExportMöglich)
									BcBerichte.ExportiereLayout((GrapeCity.ActiveReports.SectionReport)(berichtszuordnung as object), dlg.FileName);
								else
									Meldungen.ZeigeInfoMeldung(pQuelle, Strings.BerichtLayoutExportNichtMöglich);
							}
						}
					}
					break;

				case ViewAktionAngefordertEventArgs.AktionWert.ImportiereBerichtsLayout:
					lSelektierteBerichtsdefinition = pQuelle.LiefereSelektiertenEintrag<BerichtsDefinition>();
					// Import requires an existing file. Its raw bytes replace LayoutDatei and are
					// saved immediately via Speichern, without the main-object check used by the
					// designer cases.
					using (OpenFileDialog dlg = new OpenFileDialog())
					{
						dlg.CheckPathExists = true;
						dlg.DefaultExt = "rpx";
						dlg.FileName = string.Format("{0}.rpx", lSelektierteBerichtsdefinition.Klassenname);
						dlg.RestoreDirectory = true;
						dlg.ValidateNames = true;
						dlg.CheckFileExists = true;
						if (dlg.ShowDialog() == DialogResult.OK)
						{
							if (BcBerichte.Erzeuge(mKontext, lSelektierteBerichtsdefinition).LayoutImportExportMöglich)
							{
								lSelektierteBerichtsdefinition.LayoutDatei = File.ReadAllBytes(dlg.FileName);
								Speichern(pQuelle);
								Meldungen.ZeigeInfoMeldung(pQuelle, Strings.BerichtLayoutErfolgreichImportiert);
							}
							else
								Meldungen.ZeigeInfoMeldung(pQuelle, Strings.BerichtLayoutImportNichtMöglich);
						}
					}
					break;

				case ViewAktionAngefordertEventArgs.AktionWert.SetzeBerichtsLayoutZurück:
					// The user is asked for confirmation first. Only on Ja is the report
					// initialised, its layout reset by the decorator, the definition marked as
					// changed and saved, and success reported.
					MsgBoxJaNeinAntwort antwortJaNein = Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.BerichtsLayoutRücksetzen);
					if (antwortJaNein == MsgBoxJaNeinAntwort.Ja)
					{
						lSelektierteBerichtsdefinition = pQuelle.LiefereSelektiertenEintrag<BerichtsDefinition>();
						IBericht berichtszuordnung = BcBerichte.Erzeuge(mKontext, lSelektierteBerichtsdefinition);
						berichtszuordnung.Initialisiere();
						berichtszuordnung.Decorator.SetzeBerichtsLayoutZurück();
						mKontext.Speicher.MarkiereAlsVerändert(lSelektierteBerichtsdefinition);
						Speichern(pQuelle);
						Meldungen.ZeigeInfoMeldung(pQuelle, Strings.BerichtLayoutErfolgreichZurückgesetzt);
					}
					break;

				case ViewAktionAngefordertEventArgs.AktionWert.DupliziereBerichtsdefinition:
					lSelektierteBerichtsdefinition = pQuelle.LiefereSelektiertenEintrag<BerichtsDefinition>();
					// Does nothing when no entry is selected; otherwise the copy from ErzeugeKopie
					// is opened in the detail view.
					if (lSelektierteBerichtsdefinition == null)
						return;

					BerichtsDefinition lKopieBerichtsdefinition = BcBerichtsdefinition.ErzeugeKopie(mKontext, lSelektierteBerichtsdefinition);
					ZeigeDetail(lKopieBerichtsdefinition, pQuelle, true, false);

					break;

				default:
					// Actions not handled here are passed to the base with their original source
					// and arguments.
					base.ViewHatAktionAngefordert(pQuelle, pArgumente);
					break;
			}
		}

		/// <summary>
		/// Liefere Gültige Aktionen (Im Kontextmenü)
		/// </summary>
		public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
		{
			// Starts from the base list and adds the actions that apply to report definitions.
			List<ViewAktionAngefordertEventArgs.AktionWert> lGültigeAktionen = base.LiefereGültigeAktionen(pQuelle);

			List<IDatenObjekt> lEinträge = pQuelle.LiefereSelektierteEinträge<IDatenObjekt>();

			IZugriffsController lZugriffStammdaten = null;

			// Without a main-object controller (list context), the logged-in user's
			// ZugriffStammdaten decides, and per-entry actions are offered only when exactly one
			// entry is selected. For example, with two entries selected and read and change
			// rights, only ZeigeStilVorlageDesigner is added, plus Neu if that right is present.
			if (mZugriffsControllerHauptObjekt == null)
			{
				lZugriffStammdaten = mKontext.AngemeldeterBenutzer.ZugriffStammdaten;

				if (lEinträge.Count == 1)
				{
					if (lZugriffStammdaten.Lesen)
					{
						lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften);
						lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ExportiereBerichtsLayout);
						lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeBerichtvorschauZuBerichtsdefinition);
					}

					if (lZugriffStammdaten.Löschen)
						lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Löschen);

					if (lZugriffStammdaten.Ändern)
					{
						lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeBerichtDesigner);
						lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ImportiereBerichtsLayout);
						lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SetzeBerichtsLayoutZurück);
						lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.DupliziereBerichtsdefinition);
					}
				}

				if (lZugriffStammdaten.Ändern)
					lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeStilVorlageDesigner);
			}
			else
			{
				// With a main object, its access controller decides. Export, preview, Schliessen
				// and the three page-switching actions are added regardless of its rights.
				lZugriffStammdaten = mZugriffsControllerHauptObjekt;

				if (lZugriffStammdaten.Ändern)
				{
					lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SpeichernNeu);
					lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SpeichernSchliessen);
					lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
					lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeBerichtDesigner);
					lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ImportiereBerichtsLayout);
					lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SetzeBerichtsLayoutZurück);
					lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeStilVorlageDesigner);
				}

				if (lZugriffStammdaten.Löschen)
					lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Löschen);

				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ExportiereBerichtsLayout);
				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeBerichtvorschauZuBerichtsdefinition);

				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Schliessen);
				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeBerichtsdefinition);
				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeErweiterteDaten);
				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeBerichtsdefinitionXML);
			}

			// The Neu right is read from whichever controller was chosen above.
			if (lZugriffStammdaten.Neu)
				lGültigeAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Neu);

			return lGültigeAktionen;
		}

		protected override void FühreAktionenNachDemSpeichernDurch(IView pQuelle, IDatenObjekt pObjekt)
		{
			// The menu refresh is raised before the base's post-save steps run.
			FühreAktionAus(mListeView, ViewAktionAngefordertEventArgs.AktionWert.AktualisiereBerichtePluginsMenu);
			base.FühreAktionenNachDemSpeichernDurch(pQuelle, pObjekt);
		}
	}
}
