/*
 * Routes action requests raised by project views to project, activity, team, clipboard, document
 * and invoice handling, and hands any action it does not handle to the base controller. Two
 * switches run in order. The first pushes attribute changes down to dependent data and handles
 * drag-and-drop attachments, and it runs even when FühreAktionenAus is false. The second handles
 * the remaining actions only when that flag is set. Most handlers read the source view's
 * selection, ask for confirmation, call a Bc business class on the shared mKontext and then call
 * Speichern. Customer, contact, activity and document details open in a fresh context from
 * KontextFactory.Neu, and the outer finally restores the default cursor on every exit.
 */
#region Using
using System;
using System.Linq;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;

using Cytanex4.Common;
#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	/// <summary>
	/// GUI-Controller für die Verwaltung von Projekten.
	/// </summary>
	public partial class GuiControllerProjekte : GuiControllerBasis, IGuiControllerProjekte
	{
		#region Eventhandler

		/// <summary>
		/// Behandelt das FordertAktionAn-Event einer GUI.
		/// (NICHT im GUI-Thread ausführen!)
		/// </summary>
		/// <param name="pQuelle">Quelle des Events</param>
		/// <param name="pArgumente">Aktion, die angefordert wurde</param>
		public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
		{
			//NICHT im GUI-Thread ausführen!

			try
			{
				// This switch runs before the FühreAktionenAus check, so its cases take effect
				// even when the controller may not otherwise act. None of its cases appear in the
				// second switch. When the flag is true and a handler did not return early, the
				// same action therefore also reaches the second switch's default branch and is
				// passed to the base controller.
				switch (pArgumente.Aktion)
				{
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereProjektStundensatz:
						this.ÜbernehmeProjektstundensatz(pQuelle);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereStundensatzDerTätigkeit:
						this.ÜbernehmeStundensatzDerTätigkeit(pQuelle);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereVerrechnungsartDerTätigkeit:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var T = pQuelle.LiefereSelektiertenEintrag<TActivity>();

							// Refreshes the activity's time entries through the store first, so
							// the emptiness check and the propagation both work on the refreshed
							// collection.
							mKontext.Speicher.Aktualisiere(T.Zeiteinträge);

							// An activity without time entries has nothing to propagate to, so the
							// method returns without a prompt. The outer finally still resets the
							// cursor on this return.
							if (!T.Zeiteinträge.Any())
							{
								return;
							}

							// Any answer other than Ja cancels only the propagation.
							// BcTätigkeit.ÄndereVerrechnungsart and Speichern are reached only
							// after a Ja.
							if (Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.TätigkeitFlagVerrechnungsartÜbernehmen) != MsgBoxJaNeinAntwort.Ja)
							{
								return;
							}

							pQuelle.Mauszeiger = Cursors.WaitCursor;

							BcTätigkeit.ÄndereVerrechnungsart(mKontext, T);

							//Speichern
							this.Speichern(pQuelle);
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereErtragskontoDerTätigkeit:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var T = pQuelle.LiefereSelektiertenEintrag<TActivity>();

							// The null-conditional covers two cases at once: no activity is
							// selected, or the activity has no revenue account. Either way there
							// is nothing to hand down, so the method returns before touching the
							// time entries.
							if (T?.TMasterAccount == null)
							{
								return;
							}

							mKontext.Speicher.Aktualisiere(T.Zeiteinträge);

							// Counts time entries that are either not invoiced, or invoiced on an
							// invoice without a document number. Because && short-circuits, the
							// question is asked only when that count is positive. Example: entries
							// A (not invoiced), B (invoiced, number set) and C (invoiced, no
							// number) give 2, so the prompt appears. With only B the count is 0
							// and nothing changes.
							if ((T.Zeiteinträge.Where(x => !x.IstVerrechnet ||
							                              (x.IstVerrechnet && !x.Rechnung.LDocumentNo.HasValue)).Count() > 0) &&
							    (Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.TätigkeitErtragskontoÜbernehmen) ==
							     MsgBoxJaNeinAntwort.Ja))
							{
								pQuelle.Mauszeiger = Cursors.WaitCursor;

								BcTätigkeit.ÄndereErtragskonto(mKontext, T);

								//Speichern
								this.Speichern(pQuelle);
							}
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereMWStSchlüsselDerTätigkeit:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var T = pQuelle.LiefereSelektiertenEintrag<TActivity>();

							//Spezialfall: Tätigkeiten ohne Zeiteinträge mit geschl. RN.
							mKontext.Speicher.Aktualisiere(T.Zeiteinträge);

							// Unlike the revenue-account case, only entries that are not invoiced
							// count here. An activity whose entries are all invoiced, including
							// invoices without a number, gets no prompt and no change.
							if (T.Zeiteinträge.Where(x => !x.IstVerrechnet).Count() > 0 &&
							    (Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.TätigkeitMWStÜbernehmen) ==
							     MsgBoxJaNeinAntwort.Ja))
							{
								pQuelle.Mauszeiger = Cursors.WaitCursor;

								BcTätigkeit.ÄndereMWStSchlüssel(mKontext, T);

								//Speichern
								this.Speichern(pQuelle);
							}
							// The view refresh and the valid-action update run after both
							// outcomes, so the view and its menu are redrawn even when nothing was
							// propagated or the user answered no.
							pQuelle.Aktualisiere();
							pQuelle.SetzeGültigeAktionen(pQuelle, this.LiefereGültigeAktionen(pQuelle));
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereStundensatzDesMitarbeitersImProjekt:
						this.ÜbernehmeStundensatzDesMitarbeitersImProjekt(pQuelle);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereRundungsart:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var projekt = pQuelle.LiefereSelektiertenEintrag<TProject>();

							// Unlike the other project propagations, the rounding change asks
							// unconditionally, without first checking whether any dependent data
							// exists.
							if (Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.ProjektRundungsartÜbernehmen) ==
							    MsgBoxJaNeinAntwort.Ja)
							{
								pQuelle.Mauszeiger = Cursors.WaitCursor;

								BcProjekt.ÄndereRundungsart(mKontext, projekt);

								//Speichern
								this.Speichern(pQuelle);
							}
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereErtragskonto:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var projekt = pQuelle.LiefereSelektiertenEintrag<TProject>();

							//Prüfen, ob Änderungen an Tätigkeiten angezeigt werden müssen.
							var tätigkeiten = BcProjekt.LiefereTätigkeiten(projekt);

							//Eigenes Konto für Projekt ausgewählt?
							if (projekt.TMasterAccount != null)
							{
								// The question is asked only when the project has its own account
								// and at least one of activities, flat fees, fee orders or advance
								// entries exists. For example, a project with no activities but
								// one flat fee still prompts, while an empty project skips
								// straight to the default update below.
								if ((tätigkeiten.Count > 0 || projekt.Pauschalen.Count > 0 || projekt.Honoraraufträge.Count > 0 || projekt.Akontoeinträge.Count > 0) &&
								    (Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.ProjektErtragskontoÜbernehmen) ==
								     MsgBoxJaNeinAntwort.Ja))
								{
									pQuelle.Mauszeiger = Cursors.WaitCursor;
									BcProjekt.ÄndereErtragskonto(mKontext, projekt);
									this.Speichern(pQuelle);
								}
							}

							// The default account update runs in every path of this case: with no
							// own account, with no dependent data, or after a no. It is not
							// followed by Speichern here, so it stays in memory until the next
							// save.
							BcProjekt.ÄndereErtragskontoVorgabe(projekt);
							pQuelle.Aktualisiere();
							pQuelle.SetzeGültigeAktionen(pQuelle, this.LiefereGültigeAktionen(pQuelle));
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereMWStSchlüsselDesProjekts:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var projekt = pQuelle.LiefereSelektiertenEintrag<TProject>();

							//Prüfen, ob Aktion zulässig ist.
							if (BcProjekt.LiefereMwStVerwendung(projekt) == Konstanten.MwStVerwendung.Nicht_Anzeigen)
							{
								return;
							}

							// Three guards run in order: VAT is hidden for this project, no
							// VAT-relevant data exists, or the answer is not Ja. Each one returns
							// before ÄndereMWStSchlüssel, so nothing is changed or saved.
							if (!BcProjekt.SindMwStRelevanteDatenVorhanden(mKontext, projekt))
							{
								return;
							}

							if (Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.ProjektMWStSchlüsselÜbernehmen) !=
							    MsgBoxJaNeinAntwort.Ja)
							{
								return;
							}

							pQuelle.Mauszeiger = Cursors.WaitCursor;

							BcProjekt.ÄndereMWStSchlüssel(mKontext, projekt);

							//Speichern
							this.Speichern(pQuelle);
						}
						break;
					// This case has its own try/catch, so a failure while attaching files is shown
					// through ExceptionBehandlung.Anzeigen instead of reaching the outer handler.
					// Its finally resets the cursor before the outer one does.
					case ViewAktionAngefordertEventArgs.AktionWert.DragDrop:
						try
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var args = pArgumente as ViewDragDropEventArgs;
							//Drag/Drop auf Knoten
							var dropNode = args.ZuObjekt as IBaumknoten;
							// Only tree nodes are valid drop targets. Any other target resets the
							// cursor and ends the request.
							if (dropNode == null)
							{
								pQuelle.Mauszeiger = Cursors.Default;
								return;
							}

							TTask aktivität = null; // an activity (TTask), as assigned and used below
							Aktivitaetsschritt aktivitätsschritt = null;
							TProject projekt = null;

							// Maps the node kind to a target. Project, group and customer nodes
							// resolve to their parent project through VaterProjekt, an activity
							// node is itself the task, and a history step yields its task plus the
							// step. The cases are exclusive, so at most one of the two blocks
							// below runs. Any other kind leaves both null and nothing happens.
							switch (dropNode.KnotenArt)
							{
								case BaumknotenArt.Projekt:
								case BaumknotenArt.Projekgruppe:
								case BaumknotenArt.Kunde:
									projekt = dropNode.VaterProjekt;
									break;
								case BaumknotenArt.Tätigkeit:
									aktivität = dropNode as TTask;
									break;
								case BaumknotenArt.AktivitätVerlauf:
									aktivitätsschritt = dropNode as Aktivitaetsschritt;
									aktivität = aktivitätsschritt.Aktivität;
									break;
								default:
									break;
							}

							if (projekt != null)
							{
								//Berechtigung ändern
								if (mKontext.AngemeldeterBenutzer.LiefereZugriffsController(projekt).Ändern)
								{
									var dateiAngefügt = false;
									var dataObj = args.DragEventArgs.Data;
									// Dropped files use the file-drop format. Any other data is
									// wrapped in OutlookDataObject and read as a file group
									// descriptor by the second helper.
									if (dataObj.IstFileDropFormat())
									{
										dateiAngefügt = UIHilfsfunktionen.FügeVerknüpfungenAusFileDropHinzu(mKontext, pQuelle, projekt, dataObj);
									}
									else
									{
										dataObj = new OutlookDataObject(dataObj);
										dateiAngefügt = UIHilfsfunktionen.FügeVerknüpfungenAusFileGroupDescriptorHinzu(mKontext, pQuelle, projekt, dataObj);
									}
									// The store is saved with Speichere(true) and the node is
									// redrawn only when the helper reports that something was
									// added. A drop that adds nothing triggers neither.
									if (dateiAngefügt)
									{
										mKontext.Speicher.Speichere(true);
										pQuelle.AktualisiereEintrag(dropNode);
									}
								}
								else
								{
									Meldungen.ZeigeInfoMeldung(pQuelle, Strings.ExBerechtigungÄndern);
								}
							}
							// For task targets the history step is passed along with the task. It
							// stays null when a plain activity node was the drop target.
							if (aktivität != null)
							{
								//Berechtigung ändern
								if (mKontext.AngemeldeterBenutzer.LiefereZugriffsController(aktivität).Ändern)
								{
									var dateiAngefügt = false;
									var dataObj = args.DragEventArgs.Data;
									if (dataObj.IstFileDropFormat())
									{
										dateiAngefügt = UIHilfsfunktionen.FügeDokumenteAusFileDropHinzu(mKontext, pQuelle, aktivität, aktivitätsschritt, dataObj);
									}
									else
									{
										dataObj = new OutlookDataObject(dataObj);
										dateiAngefügt = UIHilfsfunktionen.FügeDokumenteAusFileGroupDescriptorHinzu(mKontext, pQuelle, aktivität, aktivitätsschritt, dataObj);
									}

									if (dateiAngefügt)
									{
										mKontext.Speicher.Speichere(true);
										pQuelle.AktualisiereEintrag(dropNode);
									}
								}
								else
								{
									Meldungen.ZeigeInfoMeldung(pQuelle, Strings.ExBerechtigungÄndern);
								}
							}
						}
						catch (Exception ex)
						{
							ExceptionBehandlung.Anzeigen(ex);
						}
						finally
						{
							pQuelle.Mauszeiger = Cursors.Default;
						}
						break;
				}
				// The cursor is reset once the first switch is done. When FühreAktionenAus is
				// false the method ends here, so only the propagation and drag-and-drop cases
				// above take effect.
				pQuelle.Mauszeiger = Cursors.Default;

				if (!FühreAktionenAus)
				{
					return;
				}

				//Letzte Aktion merken
				if (mMerkeLetzteAktion)
				{
					// Only the three new-entry actions are stored in the shared
					// Leistungserfassung.LetzteAktionNeuerEintrag, and only when
					// mMerkeLetzteAktion is set. The value is stored before the action itself
					// runs, so it is kept even if the action is later cancelled.
					if (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität ||
					    pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuesProjekt ||
					    pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueProjektvorlage)
					{
						Leistungserfassung.LetzteAktionNeuerEintrag = pArgumente.Aktion;
					}
				}

				switch (pArgumente.Aktion)
				{
					case ViewAktionAngefordertEventArgs.AktionWert.Umbuchen:
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnung:
					case ViewAktionAngefordertEventArgs.AktionWert.LöscheRechnung:
					case ViewAktionAngefordertEventArgs.AktionWert.ZahlungseingangVerbuchen:
					case ViewAktionAngefordertEventArgs.AktionWert.MahnungAuslösen:
					case ViewAktionAngefordertEventArgs.AktionWert.MahnStatusZurücksetzen:
					case ViewAktionAngefordertEventArgs.AktionWert.BearbeiteRechnung:
					case ViewAktionAngefordertEventArgs.AktionWert.RechnungsStatusÄndern:
					case ViewAktionAngefordertEventArgs.AktionWert.ErzeugeArchivdatei:
					case ViewAktionAngefordertEventArgs.AktionWert.LöscheDokument:
						// Invoice, document-deletion and archive actions first require that the
						// current dialog can be left. If KannDialogVerlassenWerden refuses, the
						// action is dropped. From a project detail dialog or an invoice grid, the
						// action and its object go to the active detail view; from any other
						// source they go to the base controller.
						if (!this.KannDialogVerlassenWerden(pQuelle))
						{
							return;
						}

						if (pQuelle is ProjektDetailDialog || pQuelle is RechnungenGrid)
						{
							this.mDetailViewFactory.AktiveView.FühreAktionAus(pArgumente.Aktion, pArgumente.Objekt);
						}
						else
						{
							base.ViewHatAktionAngefordert(pQuelle, pArgumente);
						}
						break;

					case ViewAktionAngefordertEventArgs.AktionWert.Drucke:
					case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau:
					case ViewAktionAngefordertEventArgs.AktionWert.MahnungDrucken:
					case ViewAktionAngefordertEventArgs.AktionWert.DruckeRechnungWähleRechnungsdruckDefinition:
					case ViewAktionAngefordertEventArgs.AktionWert.Exportieren:
					case ViewAktionAngefordertEventArgs.AktionWert.DruckeRechnung:
					case ViewAktionAngefordertEventArgs.AktionWert.MahnungVersenden:
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeRechnungDruckvorschau:
					case ViewAktionAngefordertEventArgs.AktionWert.EMailZuObjekt:
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeDokument:
					case ViewAktionAngefordertEventArgs.AktionWert.ExportiereArchivdateien:
						pQuelle.Mauszeiger = Cursors.WaitCursor;

						// Print, export, e-mail and view actions skip the leave check. When they
						// come from a detail dialog or invoice grid, they are forwarded to the
						// active detail view with a null object.
						if (pQuelle is ProjektDetailDialog || pQuelle is RechnungenGrid)
						{
							this.mDetailViewFactory.AktiveView.FühreAktionAus(pArgumente.Aktion, null);
						}
						else if (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.EMailZuObjekt && ReferenceEquals(pQuelle, mListeView))
						{
							// Die E-Mail zu den selektierten Projekten der Liste erzeugt der ArbeitsbereichDecorator.
							using (ArbeitsbereichDecorator lDecorator = new ArbeitsbereichDecorator(pQuelle, this))
							{
								// The decorator is created for this one request and disposed by
								// the using block as soon as it has handled the e-mail.
								lDecorator.FühreAktionAus(pArgumente);
							}
						}
						else
						{
							base.ViewHatAktionAngefordert(pQuelle, pArgumente);
						}
						break;

					case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereProjektliste:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						// A source that is a filter view adds its criteria to FilterView before
						// the list is reloaded. Listeners are then notified through ListeGeändert,
						// and a grid-based list view is also redrawn.
						if (pQuelle is IFilterView)
						{
							FilterView.FügeFilterHinzu(pQuelle as IFilterView);
						}
						AktualisiereListe();
						OnAktionAngefordert(pQuelle, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert));
						if (mListeView is ProjektGrid)
						{
							mListeView.AktualisiereDarstellung();
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.WährungÄndert:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var projekt = pQuelle.LiefereSelektiertenEintrag<TProject>();

							// A project without activities needs no conversion, so the method
							// returns without prompting and without calling ÄndereProjektwährung.
							if (!BcProjekt.LiefereTätigkeiten(projekt).Any())
							{
								return;
							}

							if (Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.ProjektWährungÄndern) != MsgBoxJaNeinAntwort.Ja)
							{
								return;
							}

							//Speichern
							pQuelle.Mauszeiger = Cursors.WaitCursor;

							BcProjekt.ÄndereProjektwährung(mKontext, projekt);

							//Alle Detailviews verfallen lassen, da getätigte Änderungen dort nicht mehr passen würden.
							mDetailViewFactory.FühreAktionAus<ProjektVerrechnung>(ViewAktionAngefordertEventArgs.AktionWert.WährungÄndert, null);
							// Each of the four detail view types receives WährungÄndert. A new
							// detail view that depends on the currency would have to be added to
							// this list to be notified.
							mDetailViewFactory.FühreAktionAus<ProjektExplorer>(ViewAktionAngefordertEventArgs.AktionWert.WährungÄndert, null);
							mDetailViewFactory.FühreAktionAus<ProjektLeistungen>(ViewAktionAngefordertEventArgs.AktionWert.WährungÄndert, null);
							mDetailViewFactory.FühreAktionAus<ProjektTeam>(ViewAktionAngefordertEventArgs.AktionWert.WährungÄndert, null);

							pQuelle.Mauszeiger = Cursors.Default;
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereProduktivFlagDesProjekts:
						{
							// This case asks two independent questions. The first, about time
							// entries, calls ÄndereProduktivFlag with trailing flags false, true
							// and then Speichern. The second, about activities, uses true, false.
							// Answering no to the first does not prevent the second.
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var projekt = pQuelle.LiefereSelektiertenEintrag<TProject>();

							//Prüfen, ob Zeiteinträge angezeigt werden müssen
							if (BcZeiteintrag.LiefereAnzahl(mKontext, projekt) > 0 &&
							    Meldungen.ZeigeJaNeinMeldung(pQuelle,
							                                 Strings
								                                 .ProjektFlagProduktivÜbernehmenZeiteinträge) ==
							    MsgBoxJaNeinAntwort.Ja)
							{
								pQuelle.Mauszeiger = Cursors.WaitCursor;

								BcProjekt.ÄndereProduktivFlag(mKontext, projekt, projekt.BProductive, false, true);

								//Speichern
								this.Speichern(pQuelle);
							}

							//Prüfen, ob Tätigkeiten angezeigt werden müssen
							if (BcProjekt.LiefereTätigkeiten(projekt).Count > 0 &&
							    Meldungen.ZeigeJaNeinMeldung(pQuelle,
							                                 Strings.ProjektFlagProduktivÜbernehmenTätigkeiten) ==
							    MsgBoxJaNeinAntwort.Ja)
							{
								pQuelle.Mauszeiger = Cursors.WaitCursor;

								// No Speichern follows this call, so the activity-level change
								// stays in mKontext until a later save.
								BcProjekt.ÄndereProduktivFlag(mKontext, projekt, projekt.BProductive, true, false);
							}
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereVerrechnungsartZeitDesProjekts:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var projekt = pQuelle.LiefereSelektiertenEintrag<TProject>();

							//Prüfen, ob Zeiteinträge angezeigt werden müssen
							if (BcZeiteintrag.LiefereAnzahl(mKontext, projekt) > 0 &&
							    Meldungen.ZeigeJaNeinMeldung(pQuelle,
							                                 Strings
								                                 .ProjektVerrechnungsartZeitÜbernehmenZeiteinträge) ==
							    MsgBoxJaNeinAntwort.Ja)
							{
								pQuelle.Mauszeiger = Cursors.WaitCursor;

								// Follows the same two-step pattern as the productive flag. Time
								// entries use flags false, true and are followed by a save;
								// activities then use true, false and are not saved here.
								BcProjekt.ÄndereVerrechnungsart(mKontext, projekt, projekt.BTimeServicesInvoicible, false, true);

								//Speichern
								this.Speichern(pQuelle);
							}

							//Prüfen, ob Tätigkeiten angezeigt werden müssen
							if (BcProjekt.LiefereTätigkeiten(projekt).Count > 0 &&
							    Meldungen.ZeigeJaNeinMeldung(pQuelle,
							                                 Strings.ProjektVerrechnungsartZeitÜbernehmenTätigkeiten) ==
							    MsgBoxJaNeinAntwort.Ja)
							{
								pQuelle.Mauszeiger = Cursors.WaitCursor;
								BcProjekt.ÄndereVerrechnungsart(mKontext, projekt, projekt.BTimeServicesInvoicible, true, false);
							}
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereVerrechnungsartSpesenDesProjekts:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var projekt = pQuelle.LiefereSelektiertenEintrag<TProject>();

							//Prüfen, ob Daten aktualisiert werden müssen
							if (BcSpeseneintrag.LiefereAnzahl(mKontext, projekt) == 0)
							{
								// With no expense entries there is nothing to update. Unlike the
								// time billing type, expenses have no separate activity step.
								return;
							}

							//Nachfragen?
							if (Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.ProjektVerrechnungsartSpesenÜbernehmenSpesenleistungen) != MsgBoxJaNeinAntwort.Ja)
							{
								return;
							}

							//Änderung
							pQuelle.Mauszeiger = Cursors.WaitCursor;

							BcProjekt.ÄndereVerrechnungsartSpeseneinträge(mKontext, projekt, projekt.BExpenseServicesInvoicible);

							//Speichern
							this.Speichern(pQuelle);
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.RechnungsadresseÄndert:
						pQuelle.Aktualisiere();
						pQuelle.SetzeGültigeAktionen(pQuelle, this.LiefereGültigeAktionen(pQuelle));
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.SetzeAktivFlagDerGruppe:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							// Only the group's active flag is toggled. No confirmation is asked
							// and no Speichern is called in this case.
							BcProjektgruppe.ÄndereAktivFlag(pQuelle.LiefereSelektiertenEintrag<IProjektGruppe>());
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.SetzeAktivFlagDerTätigkeit:
						{
							var tätigkeit = pQuelle.LiefereSelektiertenEintrag<TActivity>();
							// Same as the group case but for an activity, and without a wait
							// cursor.
							BcTätigkeit.ÄndereAktivFlag(tätigkeit);
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereProduktivFlagDerTätigkeit:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var tätigkeit = pQuelle.LiefereSelektiertenEintrag<TActivity>();

							mKontext.Speicher.Aktualisiere(tätigkeit.Zeiteinträge);

							// An activity without time entries ends the request before any prompt,
							// just like the billing-type propagation in the first switch.
							if (!tätigkeit.Zeiteinträge.Any())
							{
								return;
							}

							if (Meldungen.ZeigeJaNeinMeldung(pQuelle,
							                                 Strings.TätigkeitFlagProduktivÜbernehmen) !=
							    MsgBoxJaNeinAntwort.Ja)
							{
								return;
							}

							pQuelle.Mauszeiger = Cursors.WaitCursor;

							BcTätigkeit.ÄndereProduktivFlag(mKontext, tätigkeit);

							//Speichern
							this.Speichern(pQuelle);
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.LöscheZuweisungZuProjekttyp:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						// Clearing an assignment only nulls the reference on the in-memory
						// project. The refresh and valid-action update make the change visible;
						// nothing is saved here.
						pQuelle.LiefereSelektiertenEintrag<TProject>().TProjectType = null;
						pQuelle.Aktualisiere();
						pQuelle.SetzeGültigeAktionen(pQuelle, this.LiefereGültigeAktionen(pQuelle));
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.LöscheZuweisungZuKostenträger:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						pQuelle.LiefereSelektiertenEintrag<TProject>().TCostUnit = null;
						pQuelle.Aktualisiere();
						pQuelle.SetzeGültigeAktionen(pQuelle, this.LiefereGültigeAktionen(pQuelle));
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.LöscheZuweisungZuVermittler:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						pQuelle.LiefereSelektiertenEintrag<TProject>().TContact2 = null;
						pQuelle.Aktualisiere();
						pQuelle.SetzeGültigeAktionen(pQuelle, this.LiefereGültigeAktionen(pQuelle));
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ProjekttypÄndert:
					case ViewAktionAngefordertEventArgs.AktionWert.KostenträgerÄndert:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						pQuelle.Aktualisiere();
						pQuelle.SetzeGültigeAktionen(pQuelle, this.LiefereGültigeAktionen(pQuelle));
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereMandant:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var projekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
							// Changing the client copies that client's bank connection onto the
							// project. Nothing is saved in this case.
							projekt.Bankverbindung = projekt.MandantEinstellung.Bankverbindung;
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereSprache:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var projekt = pQuelle.LiefereSelektiertenEintrag<TProject>();

							BcProjekt.ÜbersetzeHonorare(projekt);

							//Speichern
							this.Speichern(pQuelle);
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÄndereProjektstatus:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var projekt = pQuelle.LiefereSelektiertenEintrag<TProject>();

							// The target status is the value the view has already written to
							// TinState, cast to the status enum for the check and for
							// ÄndereStatus.
							if (BcProjekt.IstStatuswechselMöglich(mKontext, projekt, (ProjektStatus.Konstanten)projekt.TinState))
							{
								// The fee-order question is answered before the end-date steps so
								// its result can be passed to ÄndereStatus. SetzeEnddatum and
								// EntferneEnddatum are both called, always in this order, before
								// the status is changed.
								var deaktiviereHonorarauträge = this.MüssenHonoraraufträgeDeaktiviertWerden(projekt, pQuelle);

								//Enddatum von Projekt und Honorarauftrag setzen?
								this.SetzeEnddatum(projekt, pQuelle);

								//Enddatum von Projekt und Honoraraufträge löschen?
								this.EntferneEnddatum(projekt, pQuelle);

								//Status und Enddatum (nur bei Projekt!) jetzt ändern
								BcProjekt.ÄndereStatus(mKontext, projekt, (ProjektStatus.Konstanten)projekt.TinState, deaktiviereHonorarauträge);

								//Änderung speichern
								this.Speichern(pQuelle);
							}
							else
							{
								if (projekt.TinState == (int)ProjektStatus.Konstanten.Vorlage)
								{
									Meldungen.ZeigeInfoMeldung(pQuelle, Strings.ProjektStatusVorlageNichtMöglich);
								}
								else
								{
									Meldungen.ZeigeInfoMeldung(pQuelle, Strings.ProjektStatusWechselNichtMöglich);
								}

								//Original wiederherstellen
								var originalObj = mKontext.Speicher.OriginalWert(projekt, MembersOf<TProject>.GetName(x => x.TinState));
								// When the change is refused, the TinState value from the store's
								// original snapshot is read back and cast to byte, then to the
								// status enum. The matching entry from ProjektStatusListe is
								// assigned to Status, which undoes the edit made in the view.
								projekt.Status = ProjektStatusListe.Instanz[(ProjektStatus.Konstanten)(byte)originalObj];
							}

							pQuelle.Aktualisiere();
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften:
						{
							// The source can be null here, hence the early checks. Each detail
							// below opens in its own context from KontextFactory.Neu, and the
							// controller's handler is attached only around the ZeigeDetail call
							// and removed before the controller is disposed.
							if (pQuelle == null)
							{
								return;
							}

							var knoten = pQuelle.LiefereSelektiertenEintrag<IBaumknoten>();

							if (knoten == null)
							{
								return;
							}

							pQuelle.Mauszeiger = Cursors.WaitCursor;

							switch (knoten.KnotenArt)
							{
								case BaumknotenArt.Kunde:
									var kundenTyp = ((IKunde)knoten).KundenTyp;
									switch (kundenTyp)
									{
										// Prospects (Interessent) have no detail view, so nothing
										// opens for them.
										case KundenTyp.Interessent:
											break;
										case KundenTyp.Organisation:
											using (var neuerKontext = KontextFactory.Neu(WinUI.KontextDaten))
											{
												using (var GuiControllerDetails = new GuiControllerOrganisationen(neuerKontext))
												{
													GuiControllerDetails.FordertAktionAn +=
														this.lGuiControllerDetails_FordertAktionAn;

													var org =
														BcOrganisation.Liefere(neuerKontext, knoten.ID);

													GuiControllerDetails.ZeigeDetail(org, pQuelle,
													                                 false, false);

													GuiControllerDetails.FordertAktionAn -=
														this.lGuiControllerDetails_FordertAktionAn;
												}
											}
											break;
										case KundenTyp.Kontakt:
											using (var neuerKontext = KontextFactory.Neu(WinUI.KontextDaten))
											{
												using (var GuiControllerDetails = new GuiControllerKontakte(neuerKontext))
												{
													GuiControllerDetails.FordertAktionAn +=
														this.lGuiControllerDetails_FordertAktionAn;

													var kontakt =
														BcKontakt.Liefere(neuerKontext, knoten.ID);

													GuiControllerDetails.ZeigeDetail(kontakt, pQuelle,
													                                 false, false);
													GuiControllerDetails.FordertAktionAn -=
														this.lGuiControllerDetails_FordertAktionAn;
												}
											}
											break;
									}
									break;
								case BaumknotenArt.Projekt:
									// Project nodes go to the base controller with the unchanged
									// request.
									base.ViewHatAktionAngefordert(pQuelle, pArgumente);
									break;
								case BaumknotenArt.ProjektOrdner:
								case BaumknotenArt.ProjektDokument:
									using (var neuerKontext = KontextFactory.Neu(WinUI.KontextDaten))
									{
										var orDok = knoten as TProjectDocument;

										//Attribute neu aus der DB holen in einem neuen Context, da diese evtl. verändert geladen wurden und so im DB-Cache änderungen stehen, welche noch nicht gespeichert sind.
										var projektOrdnerDokument =
											BcProjektOrdnerDokument.Liefere(neuerKontext, orDok.ID);

										using (var controller = new GuiControllerProjektOrdnerDokumente(neuerKontext, projektOrdnerDokument.TProject))
										{
											controller.FordertAktionAn += this.lGuiControllerDetails_FordertAktionAn;
											controller.ZeigeDetail(projektOrdnerDokument, pQuelle, false, false);
											controller.FordertAktionAn -= this.lGuiControllerDetails_FordertAktionAn;
										}
									}
									break;
								case BaumknotenArt.Tätigkeit:
									using (var neuerKontext = KontextFactory.Neu(WinUI.KontextDaten))
									{
										using (var controller = new GuiControllerAktivitäten(neuerKontext))
										{
											var T = BcAktivität.Liefere(neuerKontext, knoten.ID);
											controller.FordertAktionAn += this.lGuiControllerDetails_FordertAktionAn;
											controller.ZeigeDetail(T, pQuelle, false, false);
											controller.FordertAktionAn -= this.lGuiControllerDetails_FordertAktionAn;
										}
									}
									break;
								case BaumknotenArt.AktivitätVerlauf:
									using (var neuerKontext = KontextFactory.Neu(WinUI.KontextDaten))
									{
										using (var controller = new GuiControllerAktivitäten(neuerKontext))
										{
											var A = knoten as Aktivitaetsschritt;
											// The history step is reloaded in the new context by
											// AktivitaetsschrittID, and the detail opens for its
											// activity. The double-click path below looks the step
											// up by GuidID instead.
											var Ak = BcAktivitätsschritt.Liefere(neuerKontext, A.AktivitaetsschrittID);
											controller.FordertAktionAn += this.lGuiControllerDetails_FordertAktionAn;
											controller.ZeigeDetail(Ak.Aktivität, pQuelle, false, false);
											controller.FordertAktionAn -= this.lGuiControllerDetails_FordertAktionAn;
										}
									}
									break;
								case BaumknotenArt.AktivitätVerlaufDokument:
									// Documents of a history step open through ZeigeDokument and
									// need no new context.
									this.ZeigeDokument(knoten as Dokument, pQuelle);
									break;
								default:
									break;
							}

							// Focus returns to the source view after the node-specific handling
							// has run.
							pQuelle?.SetzeFokus();
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.LöscheGruppeTätigkeit:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							// The selection comes from the active detail view, not from pQuelle.
							// If nothing is selected, the action ends.
							var selektiert = mDetailViewFactory.AktiveView.LiefereSelektiertenEintrag<IStructure>();
							if (selektiert == null)
							{
								//nichts selektiert
								return;
							}

							// Without delete rights on the structure, the action ends silently
							// with no message.
							if (!mKontext.AngemeldeterBenutzer.LiefereZugriffsController(selektiert.Struktur()).Löschen)
							{
								pQuelle.Mauszeiger = Cursors.Default;
								return;
							}

							pQuelle.Mauszeiger = Cursors.WaitCursor;

							MsgBoxJaNeinAntwort returnJaNeinDialog;
							// The prompt text depends on whether the structure is a group or an
							// activity.
							if (selektiert.Struktur().ArtDerStruktur == TStructure.ArtDerStrukturWert.Gruppe)
							{
								returnJaNeinDialog = Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.ProjektgruppeLöschen);
							}
							else
							{
								returnJaNeinDialog = Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.TätigkeitLöschen);
							}

							// Only an explicit Nein cancels. Any other answer proceeds to the
							// deletion.
							if (returnJaNeinDialog == MsgBoxJaNeinAntwort.Nein)
							{
								return;
							}

							// The parent is captured before deleting, so there is still a node to
							// expand and select once the selected one is gone.
							var parent = selektiert.Struktur().TStructureParent;
							if (this.LöscheGruppeTätigkeit(selektiert, pQuelle))
							{
								mDetailViewFactory.AktiveView.EntferneDatenquelle();
								mDetailViewFactory.AktiveView.AktualisiereDarstellung();

								//nach einem Delete soll ein neues Select auf einen Parent gemacht werden
								if (parent != null && parent.IstProjekt)
								{
									// For a project parent, its TProject is expanded and selected;
									// for any other parent, the structure itself is.
									mDetailViewFactory.AktiveView.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.ExpandiereKnoten, parent.TProject);
									mDetailViewFactory.AktiveView.SelektiereEintrag(parent.TProject);
								}
								else
								{
									mDetailViewFactory.AktiveView.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.ExpandiereKnoten, parent);
									mDetailViewFactory.AktiveView.SelektiereEintrag(parent);
								}
							}
							else
							{
								//es konnten ev. verknüpfte Objektdaten nicht gelöscht werden, dann nochmal den Eintrag selektieren
								//Grund: beim Versuch zu löschen wurde sofort beim ersten Kind selektiert, der Eintrag vorher war jedoch selektiert...(via Dataselected-Event)
								mDetailViewFactory.AktiveView.SelektiereEintrag(selektiert.Struktur());
							}
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeSelektion:
					case ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							// Behaviour depends on how the list was opened. Editing lists open
							// details, single and checkbox selection lists close their dialog, and
							// an unhandled usage throws.
							switch (mListeVerwendung)
							{
								case ListeViewVerwendung.MitgliedNichtMitglied:
									//Diesen Fall gibt es hier nicht
									break;
								case ListeViewVerwendung.AnzeigenBearbeiten:
									if (pQuelle is ProjektGrid)
									{
										base.ViewHatAktionAngefordert(pQuelle, pArgumente);
									}

									if (pQuelle is ProjektBaum)
									{
										var knoten = pQuelle.LiefereSelektiertenEintrag<IBaumknoten>();

										// Only leaf nodes open a detail. Customer, project and
										// group leaves do nothing here, and nodes with children
										// are ignored entirely.
										if (knoten != null && !knoten.HatKinder)
										{
											//Detail öffnen
											switch (knoten.KnotenArt)
											{
												case BaumknotenArt.Kunde:
												case BaumknotenArt.Projekt:
												case BaumknotenArt.Projekgruppe:
													break;
												case BaumknotenArt.ProjektOrdner:
												case BaumknotenArt.ProjektDokument:
													using (var neuerKontext = KontextFactory.Neu(WinUI.KontextDaten))
													{
														var orDok = knoten as TProjectDocument;

														//Attribute neu aus der DB holen in einem neuen Context, da diese evtl. verändert geladen wurden und so im DB-Cache änderungen stehen, welche noch nicht gespeichert sind.
														var projektOrdnerDokument =
															BcProjektOrdnerDokument.Liefere(neuerKontext, orDok.ID);

														using (var controller = new GuiControllerProjektOrdnerDokumente(neuerKontext, projektOrdnerDokument.TProject))
														{
															controller.FordertAktionAn += this.lGuiControllerDetails_FordertAktionAn;
															controller.ZeigeDetail(projektOrdnerDokument, pQuelle, false, false);
															controller.FordertAktionAn -= this.lGuiControllerDetails_FordertAktionAn;
														}
													}
													break;
												case BaumknotenArt.Tätigkeit:
													using (var neuerKontext = KontextFactory.Neu(WinUI.KontextDaten))
													{
														using (var controller = new GuiControllerAktivitäten(neuerKontext))
														{
															var aktivität = BcAktivität.Liefere(neuerKontext, knoten.ID);
															controller.FordertAktionAn += this.lGuiControllerDetails_FordertAktionAn;
															controller.ZeigeDetail(aktivität, pQuelle, false, false);
															controller.FordertAktionAn -= this.lGuiControllerDetails_FordertAktionAn;
														}
													}
													break;
												case BaumknotenArt.AktivitätVerlauf:
													using (var neuerKontext = KontextFactory.Neu(WinUI.KontextDaten))
													{
														using (var controller = new GuiControllerAktivitäten(neuerKontext))
														{
															var aktivitätschrittT = knoten as Aktivitaetsschritt;
															var aktivitätschritt = BcAktivitätsschritt.Liefere(neuerKontext, aktivitätschrittT.GuidID);
															controller.FordertAktionAn += this.lGuiControllerDetails_FordertAktionAn;
															controller.ZeigeDetail(aktivitätschritt.Aktivität, pQuelle, false, false);
															controller.FordertAktionAn -= this.lGuiControllerDetails_FordertAktionAn;
														}
													}
													break;
												case BaumknotenArt.AktivitätVerlaufDokument:
													this.ZeigeDokument(knoten as Dokument, pQuelle);
													break;
												default:
													break;
											}
										}
									}

									// A team-member grid source removes the selected members
									// through the active detail view.
									if (pQuelle is ProjektTeamMitgliedGrid)
									{
										this.mDetailViewFactory.AktiveView.EntferneMitglieder();
									}
									break;
								case ListeViewVerwendung.EinzelSelektion:
								case ListeViewVerwendung.CheckboxSelektion:
									UIHilfsfunktionen.SchliesseDialog(pQuelle);
									break;
								default:
									throw new Exception(string.Format("Die Listenverwendung '{0}' wurde nicht behandelt", this.mListeVerwendung));
							}
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung:
						pQuelle.Mauszeiger = Cursors.WaitCursor;

						//Aktualisiere Eintrag und seine Väter
						if (pQuelle is ProjektExplorerDetailProjekt ||
						    pQuelle is ProjektExplorerDetailGruppe ||
						    pQuelle is ProjektExplorerDetailTätigkeit)
						{
							// For the explorer detail panes, the active view refreshes the changed
							// entry and its ancestors before the base controller handles the
							// change.
							this.mDetailViewFactory.AktiveView.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.AktualisiereEintragUndVäter, null);
						}

						//evtl. muß der AudiTrail angehängt oder eine Formatierung ausgeführt werden
						base.ViewHatAktionAngefordert(pQuelle, pArgumente);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung:
						pQuelle.Mauszeiger = Cursors.WaitCursor;

						//Detailview wechseln je nach selektiertem Objekt
						if (pQuelle is ProjektBaumExplorer)
						{
							// The selected object's type picks the detail to show: project, group
							// or activity. Anything else leaves Undefiniert, which is still
							// forwarded to the active view.
							var aktion = ViewAktionAngefordertEventArgs.AktionWert.Undefiniert;
							var selObj = pQuelle.LiefereSelektiertenEintrag<IDatenObjekt>();
							if (selObj is TProject)
							{
								aktion = ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt;
							}
							else if (selObj is TStructure)
							{
								aktion = ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektgruppe;
							}
							else if (selObj is TActivity)
							{
								aktion = ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekttätigkeit;
							}

							this.mDetailViewFactory.AktiveView.FühreAktionAus(aktion, selObj);
						}

						// The tasks and controlling grids inside the explorer do not pass
						// selection changes to the base controller. Otherwise they would replace
						// the main detail. Nor do the expense and advance lists of the project's
						// services, its invoices and the lists of its services (ProjektLeistungen):
						// their own controllers set the valid actions of their context menus.
						if (!(pQuelle is ProjektExplorerTätigkeitenGrid) &&
						    !(pQuelle is ProjektExplorerControllingGrid) &&
						    !(pQuelle is SpeseneinträgeGrid) && !(pQuelle is AkontoeinträgeGrid) && !(pQuelle is RechnungenGrid) &&
						    !(pQuelle.Besitzer is ProjektLeistungen))
						{
							base.ViewHatAktionAngefordert(pQuelle, pArgumente);
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						this.ZeigeHauptDetailView(pQuelle);
						pQuelle.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt, null);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektTeam:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						this.ZeigeDetailView<ProjektTeam>(pQuelle);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektExplorer:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						//Merke Status 'Ist bereits im Cache'
						var war_im_Cache = this.mDetailViewFactory.IstImCache<ProjektExplorer>();
						// The cache state is read first, so it reflects whether the explorer
						// existed before this request. A cached explorer only reloads its bound
						// data, while a new one selects the current project.
						this.ZeigeDetailView<ProjektExplorer>(pQuelle);
						pQuelle.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektExplorer, null);

						// nur die Teilflächen aktualisieren, wenn bereits im Cache vorhanden
						if (war_im_Cache)
						{
							mDetailViewFactory.AktiveView.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten, null);
						}
						else
						{
							var projekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
							mDetailViewFactory.AktiveView.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.SelektiereEintrag, projekt);
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektLeistungen:
						this.ZeigeDetailView<ProjektLeistungen>(pQuelle);
						pQuelle.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektLeistungen, null);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektVerrechnung:
						this.ZeigeDetailView<ProjektVerrechnung>(pQuelle);
						pQuelle.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektVerrechnung, null);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektOrdnerDokumente:
						this.ZeigeDetailView<ProjektOrdnerDokumenteGridMitFilter>(pQuelle);
						pQuelle.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektOrdnerDokumente, null);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektNotizen:
						this.ZeigeDetailView<ProjektNotizen>(pQuelle);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeErweiterteDaten:
						this.ZeigeDetailView<ProjektErweitert>(pQuelle);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeAktivitäten:
						//1. Speichern/Verwerfen falls lokale Änderungen zu Objekt oder untergeordneten Objekt vorhanden sind,
						//oder das Projekt neu erfasst aber noch nicht gespeichert ist.
						if (!this.SpeichernFallsProjektNochNichtInDB(pQuelle))
						{
							// If the project cannot be saved or discarded, the activities view is
							// not shown. The controller taken from the newly shown view is kept in
							// mGuiControllerAktivitäten, and NeueAktivität reuses it.
							return;
						}

						//Detailview anzeigen
						this.ZeigeDetailView<AktivitätenGridMitFilter>(pQuelle);

						//GuiController des PojektAktivitäten-Views holen
						this.mGuiControllerAktivitäten = pQuelle.AktiveDetailView.GuiController;
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeFreiDefinierbareFelder:
						this.ZeigeDetailView<ZusätzlicheAttribute>(pQuelle);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeKunde:
					{
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						var projekt = pQuelle.LiefereSelektiertenEintrag<TProject>();

						if (projekt == null)
						{
							// With no project selected, the request ends before the leave check.
							return;
						}

						//ist die Änderung in diesem Pane nicht möglich aufgrund von offenen Änderungen wo noch in DB gespeichert werden muss...
						if (!this.KannDialogVerlassenWerden(pQuelle))
						{
							return;
						}

						using (var neuerKontext = KontextFactory.Neu(WinUI.KontextDaten))
						{
							IGuiController GuiControllerDetails = null;
							// The project is loaded into the new context so the customer object
							// belongs to that context and not to mKontext.
							var Kunde = ((neuerKontext.Speicher.Lade(projekt)) as TProject).Kunde;
							switch (Kunde.KundenTyp)
							{
								case KundenTyp.Organisation:
									GuiControllerDetails = new GuiControllerOrganisationen(neuerKontext);
									break;
								case KundenTyp.Kontakt:
									GuiControllerDetails = new GuiControllerKontakte(neuerKontext);
									break;
								case KundenTyp.Interessent:
									break;
							}

							// Prospects have no detail controller, so nothing opens for them. The
							// controller is disposed explicitly, after its views are deactivated
							// and the handler is removed.
							if (GuiControllerDetails != null)
							{
								GuiControllerDetails.FordertAktionAn += this.lGuiControllerDetails_FordertAktionAn;
								GuiControllerDetails.ZeigeDetail(Kunde, pQuelle, false, false);
								GuiControllerDetails.DeAktivieren();//Wichtig für Dispose, damit Views deaktiviert werden (Workaround)
								GuiControllerDetails.FordertAktionAn -= this.lGuiControllerDetails_FordertAktionAn;
								GuiControllerDetails.Dispose();
							}
						}
					}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeKontaktperson:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						var projekt1 = pQuelle.LiefereSelektiertenEintrag<TProject>();
						// Only projects with a contact person open a detail. The leave check comes
						// after that test, so a missing contact never triggers it.
						if (projekt1 != null && projekt1.TContact != null)
						{
							//ist die Änderung in diesem Pane nicht möglich aufgrund von offenen Änderungen wo noch in DB gespeichert werden muss...
							if (!this.KannDialogVerlassenWerden(pQuelle))
							{
								return;
							}


							using (var neuerKontext = KontextFactory.Neu(WinUI.KontextDaten))
							{
								using (var GuiControllerDetails = new GuiControllerKontakte(neuerKontext))
								{
									GuiControllerDetails.FordertAktionAn += this.lGuiControllerDetails_FordertAktionAn;
									var Pro = ((neuerKontext.Speicher.Lade(projekt1)) as TProject);
									GuiControllerDetails.ZeigeDetail(Pro.TContact, pQuelle, false, false);
									// Unlike the customer case, layout settings are saved before
									// the controller is deactivated. Disposal comes from the using
									// block.
									GuiControllerDetails.SpeichereLayoutEinstellungen();
									GuiControllerDetails.DeAktivieren();
									GuiControllerDetails.FordertAktionAn -= this.lGuiControllerDetails_FordertAktionAn;
								}
							}
						}
						break;

					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeVermittler:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						var projektV = pQuelle.LiefereSelektiertenEintrag<TProject>();
						if (projektV != null && projektV.TContact2 != null)
						{
							//ist die Änderung in diesem Pane nicht möglich aufgrund von offenen Änderungen wo noch in DB gespeichert werden muss...
							if (!this.KannDialogVerlassenWerden(pQuelle))
							{
								return;
							}

							using (var neuerKontext = KontextFactory.Neu(WinUI.KontextDaten))
							{
								using (var GuiControllerDetails = new GuiControllerKontakte(neuerKontext))
								{
									GuiControllerDetails.FordertAktionAn += this.lGuiControllerDetails_FordertAktionAn;
									var projekt = ((neuerKontext.Speicher.Lade(projektV)) as TProject);
									GuiControllerDetails.ZeigeDetail(projekt.TContact2, pQuelle, false, false);
									GuiControllerDetails.SpeichereLayoutEinstellungen();
									GuiControllerDetails.DeAktivieren();
									GuiControllerDetails.FordertAktionAn -= this.lGuiControllerDetails_FordertAktionAn;
								}
							}
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.EntferneAktuellenBenutzerAusProjektteam:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						var projekt2 = pQuelle.LiefereSelektiertenEintrag<IDatenObjekt>() as TProject;
						if (projekt2 != null)
						{
							this.EntferneBenutzerAusProjektteam(mKontext.AngemeldeterBenutzer, projekt2, pQuelle);
							pQuelle.Aktualisiere();
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.NeuesProjekt:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						// FühreAktionVorNeuemEintragAus can refuse the new project. In that case
						// the cursor is reset and the method returns before the second cursor
						// reset.
						if (this.FühreAktionVorNeuemEintragAus(pQuelle))
						{
							var neuesProjekt = this.ErzeugeEintrag() as TProject;
							this.ZeigeDetail(neuesProjekt, pQuelle, true, false);
						}
						else
						{
							pQuelle.Mauszeiger = Cursors.Default;
							return;
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeKundenselektion:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						using (var neuerKontext = KontextFactory.Neu(WinUI.KontextDaten))
						{
							using (var dialog = new ProjektKundenSelektion())
							{
								dialog.Aktivieren(neuerKontext, pQuelle);
								// The selection dialog works in its own context. Its pending
								// changes are saved only on OK with a selected customer, and the
								// customer is then passed to the source, which must implement
								// IObjektSelektion.
								var result = dialog.ShowDialog(pQuelle);
								var selektierterKunde = dialog.LiefereSelektiertenEintrag<IKunde>();
								if (result == DialogResult.OK && selektierterKunde != null)
								{
									if (neuerKontext.Speicher.ÄnderungenVorhanden)
									{
										neuerKontext.Speicher.Speichere(true);
									}
									(pQuelle as IObjektSelektion).SetzeSelektiertesObjekt(selektierterKunde, pArgumente.Aktion);
									// Valid actions are recomputed after the customer is set, so
									// entries that depend on the customer become available.
									SetzeGültigeAktionen(pQuelle);
								}
								dialog.DeAktivieren();
							}
						}
						pQuelle.Mauszeiger = Cursors.Default;
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeAktivitätenZuProjekt:
						var proj = pQuelle.LiefereSelektiertenEintrag<TProject>();
						if (proj == null)
						{
							return;
						}

						pQuelle.Mauszeiger = Cursors.WaitCursor;
						// The flag is set only around this ZeigeDetail call and reset right after,
						// so later detail calls are not affected by it.
						this.WechsleZuAktivitätenBeiDetailAufruf = true;
						this.ZeigeDetail(proj, pQuelle, true, false);
						this.WechsleZuAktivitätenBeiDetailAufruf = false;
						pQuelle.Mauszeiger = Cursors.Default;
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeAktivitätenZuKunde:
						var knoten2 = pQuelle.LiefereSelektiertenEintrag<IBaumknoten>();
						var kunde = knoten2 as IKunde;
						if (kunde == null)
						{
							return;
						}

						pQuelle.Mauszeiger = Cursors.WaitCursor;
						var kundenTyp2 = kunde.KundenTyp;
						switch (kundenTyp2)
						{
							case KundenTyp.Interessent:
								break;
							case KundenTyp.Organisation:
								using (var neuerKontext = KontextFactory.Neu(WinUI.KontextDaten))
								{
									using (var GuiControllerDetails = new GuiControllerOrganisationen(neuerKontext))
									{
										var Org = BcOrganisation.Liefere(neuerKontext, knoten2.ID);

										GuiControllerDetails.FordertAktionAn +=
											this.lGuiControllerDetails_FordertAktionAn;
										// The flag is set on the temporary controller, which is
										// disposed with the using block, so it does not need to be
										// reset.
										GuiControllerDetails.WechsleZuAktivitätenBeiDetailAufruf = true;
										GuiControllerDetails.ZeigeDetail(Org, pQuelle, false, false);
										GuiControllerDetails.FordertAktionAn -=
											this.lGuiControllerDetails_FordertAktionAn;
									}
								}
								break;
							case KundenTyp.Kontakt:
								using (var neuerKontext = KontextFactory.Neu(WinUI.KontextDaten))
								{
									using (var GuiControllerDetails = new GuiControllerKontakte(neuerKontext))
									{
										var Kt = BcKontakt.Liefere(neuerKontext, knoten2.ID);

										GuiControllerDetails.FordertAktionAn +=
											this.lGuiControllerDetails_FordertAktionAn;
										GuiControllerDetails.WechsleZuAktivitätenBeiDetailAufruf = true;
										// This passes the contact Kt loaded in the new context,
										// not the tree node. The organisation branch above passes
										// the loaded object as well.
										GuiControllerDetails.ZeigeDetail(Kt, pQuelle, false, false);
										GuiControllerDetails.FordertAktionAn -=
											this.lGuiControllerDetails_FordertAktionAn;
									}
								}
								break;
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						using (var neuerKontext = KontextFactory.Neu(WinUI.KontextDaten))
						{
							IBaumknoten knoten = null;

							IGuiController GuiController;
							var zeigt_Aktivitäten = true;
							// Reuses the activities controller stored by ZeigeAktivitäten when one
							// exists. Otherwise a temporary controller on the new context is
							// created and torn down after the detail, which is signalled by
							// zeigt_Aktivitäten being false.
							if (mGuiControllerAktivitäten == null)
							{
								//Spezialfall: Es wird direkt ein Aktivitäten GridView angezeigt, z.Bsp aus Report, Fall soll aber normal funktionieren
								zeigt_Aktivitäten = false;
								GuiController = new GuiControllerAktivitäten(neuerKontext);
							}
							else
							{
								GuiController = mGuiControllerAktivitäten;
							}

							if (!GuiController.FühreAktionVorNeuemEintragAus(pQuelle))
							{
								return;
							}

							//Objekte ermitteln für Leistungzuordnung und Aktivitätenfilter
							TProject projekt;
							// Finds the project for the activity filter. The main object is used
							// if one is set; otherwise the list selection is tried as a structure
							// (its project), then as a customer (organisation or contact filter,
							// no project), then as any tree node's VaterProjekt. Example:
							// selecting an organisation row sets only an Organisation filter and
							// leaves projekt null.
							if (this.mHauptObjekt == null)
							{
								var struktur = mListeView.LiefereSelektiertenEintrag<IStructure>();

								if (struktur == null)
								{
									//Objekt evtl. in gruppierung...
									projekt = null;
									var kunde2 = mListeView.LiefereSelektiertenEintrag<IKunde>();

									if (kunde2 == null)
									{
										knoten = mListeView.LiefereSelektiertenEintrag<IBaumknoten>();
										if (knoten != null)
										{
											projekt = knoten.VaterProjekt;
										}
									}
									else
									{
										switch (kunde2.KundenTyp)
										{
											case KundenTyp.Interessent:
												break;
											case KundenTyp.Organisation:
												GuiController.FilterView.SetzeFilterkriterium(FilterkriteriumArt.Organisation, new Filterkriterium(kunde2.ID));
												break;
											case KundenTyp.Kontakt:
												GuiController.FilterView.SetzeFilterkriterium(FilterkriteriumArt.Kontakt, new Filterkriterium(kunde2.ID));
												break;
										}
									}
								}
								else
								{
									projekt = struktur.Struktur().TProject;
								}
							}
							else
							{
								projekt = this.mHauptObjekt as TProject;
							}

							//GuiController übergeben an den Filter View fürs Anzeigen der neuen Aktivität
							if (projekt != null)
							{
								GuiController.FilterView.SetzeFilterkriterium(FilterkriteriumArt.Projekt, new Filterkriterium(projekt.ID));
							}

							if (!zeigt_Aktivitäten)
							{ //Workaround für Detailanzeige, wo NeueAktivität gemacht wird; diese Mainview muss nicht zerstört werden.
								GuiController.FordertAktionAn += this.lGuiControllerDetails_FordertAktionAn;
							}

							// The new activity is created by whichever controller was chosen and
							// shown from pQuelle. zeigt_Aktivitäten is passed as the third
							// argument of ZeigeDetail.
							var neueAktivität = GuiController.ErzeugeEintrag();
							GuiController.ZeigeDetail(neueAktivität, pQuelle, zeigt_Aktivitäten, false);

							if (!zeigt_Aktivitäten)
							{
								GuiController.SpeichereLayoutEinstellungen();
								GuiController.DeAktivieren();//Wichtig für Dispose, damit Views deaktiviert werden (Workaround)
								GuiController.FordertAktionAn -= this.lGuiControllerDetails_FordertAktionAn;
								GuiController.Dispose();
							}

							// When no node was found earlier and the list is a tree, its current
							// selection is read now so that node is redrawn.
							if (knoten == null && mListeView is ProjektBaum)
							{
								knoten = mListeView.LiefereSelektiertenEintrag<IBaumknoten>();
							}

							if (knoten != null)
							{
								mListeView.AktualisiereEintrag(knoten);
							}

							var tskAktivität = neueAktivität as TTask;
							// Only activities classified as appointments (Termin) ask the source's
							// owner to refresh appointments. The owner call is skipped when there
							// is no owner.
							if (tskAktivität != null && tskAktivität.AktivitätstypKlassifizierung != null && tskAktivität.AktivitätstypKlassifizierung.Wert == AktivitätstypKlassifizierung.Entität.Termin && pQuelle != null)
							{
								pQuelle.Besitzer?.FühreAktionAus(pQuelle, ViewAktionAngefordertEventArgs.AktionWert.AktualisiereTermine);
							}
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.NeueProjektvorlage:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						if (this.FühreAktionVorNeuemEintragAus(pQuelle))
						{
							var projektvor = this.ErzeugeProjektvorlage();
							this.ZeigeDetail(projektvor, pQuelle, true, false);
						}
						else
						{
							pQuelle.Mauszeiger = Cursors.Default;
							return;
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageKopieren:
					case ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageAusschneiden:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						// Copy and cut only remember the selected object and which action was
						// used. Nothing changes until Einfügen.
						this.mObjektInZwischenablage = mDetailViewFactory.AktiveView.LiefereSelektiertenEintrag<IDatenObjekt>();
						this.mZwischenablageAktion = pArgumente.Aktion;
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeTextvorlagenSelektion:
						TextvorlageSelektionsDialog.Neu.ZeigeTextvorlagen(mKontext, pQuelle as ITextvorlagenSelektion);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageEinfügen:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						var selAktuell = mDetailViewFactory.AktiveView.LiefereSelektiertenEintrag<IDatenObjekt>();
						// Paste acts on the remembered action. Copy creates a new object with the
						// current selection as target and selects it; cut moves the remembered
						// object and reselects it. Any other stored action does nothing. The
						// remembered object is kept after pasting.
						switch (this.mZwischenablageAktion)
						{
							case ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageKopieren:
								IDatenObjekt Neuer = BcProjekt.Kopiere(mKontext, this.mObjektInZwischenablage, selAktuell);
								mDetailViewFactory.AktiveView.AktualisiereDarstellung();
								mDetailViewFactory.AktiveView.SelektiereEintrag(Neuer);
								break;
							case ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageAusschneiden:
								BcProjekt.Verschiebe(mKontext, this.mObjektInZwischenablage, selAktuell);
								mDetailViewFactory.AktiveView.AktualisiereDarstellung();
								mDetailViewFactory.AktiveView.SelektiereEintrag(this.mObjektInZwischenablage);
								break;
						}
						break;

					case ViewAktionAngefordertEventArgs.AktionWert.Umbennenen:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						this.mDetailViewFactory.AktiveView.FühreAktionAus(pArgumente.Aktion, null);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.NeueProjektGruppe:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						// The selection is cast directly to IProjektGruppe. The new group is then
						// selected and put into rename mode through Umbennenen.
						var projektgruppe = (IProjektGruppe)this.mDetailViewFactory.AktiveView.LiefereSelektiertenEintrag<IDatenObjekt>();
						var neueProjektgruppe = BcProjektgruppe.Erzeuge(mKontext, projektgruppe);
						mDetailViewFactory.AktiveView.AktualisiereDarstellung();
						mDetailViewFactory.AktiveView.SelektiereEintrag(neueProjektgruppe);
						this.mDetailViewFactory.AktiveView.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.Umbennenen, null);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.NeueTätigkeit:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						// The menu entry's activity comes with the request (its Tag), the view's selection is the tree node.
						var stammTätigkeit = (pArgumente.Objekt ?? pQuelle.LiefereSelektiertenEintrag<IDatenObjekt>()) as TMasterActivity;

						// Only master activities can be added. Any other object ends the request.
						if (stammTätigkeit == null)
						{
							return;
						}

						var sel = this.mDetailViewFactory.AktiveView.LiefereSelektiertenEintrag<IDatenObjekt>();
						try
						{
							// The rules are checked before creation, so a violation creates
							// nothing. A ProjektException is shown in the active view, any other
							// exception propagates, and the cursor is reset in finally either way.
							BcProjekt.PrüfeRegelnHinzufügenTätigkeit(mKontext, sel as IProjektGruppe, stammTätigkeit);
							var neueTätigkeit = BcTätigkeit.Erzeuge(mKontext, stammTätigkeit, sel as IProjektGruppe);
							mDetailViewFactory.AktiveView.AktualisiereDarstellung();
							mDetailViewFactory.AktiveView.SelektiereEintrag(neueTätigkeit);
						}
						catch (ProjektException ex)
						{
							mDetailViewFactory.AktiveView.ZeigeFehlermeldung(ex);
						}
						catch (Exception)
						{
							throw;
						}
						finally
						{
							pQuelle.Mauszeiger = Cursors.Default;
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.FügeTätigkeitenHinzu:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						using (var Dialog = new TätigkeitsSelektionsDialog())
						{
							Dialog.Aktivieren(pQuelle);
							Dialog.ShowDialog(pQuelle);
							if (Dialog.DialogResult == DialogResult.OK)
							{
								var sels = Dialog.LiefereSelektierteEinträge<TMasterActivity>();
								if (sels.Count > 0)
								{
									try
									{
										// Each chosen master activity is reloaded by ID through
										// mKontext, so creation works on objects from this context
										// rather than on the instances returned by the dialog.
										var selsCol = new System.Collections.Generic.List<TMasterActivity>();
										foreach (var sel2 in sels)
										{
											selsCol.Add(BcTätigkeitStammdaten.Liefere(mKontext, sel2.ID));
										}

										// sel is the variable declared in the NeueTätigkeit case;
										// switch sections share one scope, so it is reassigned
										// here. The rules are checked for the whole list before
										// any activity is created.
										sel = this.mDetailViewFactory.AktiveView.LiefereSelektiertenEintrag<IDatenObjekt>();
										BcProjekt.PrüfeRegelnHinzufügenTätigkeiten(mKontext, sel as IProjektGruppe, selsCol);

										IDatenObjekt neueTätigkeit = null;
										foreach (var t in selsCol)
										{
											neueTätigkeit = BcTätigkeit.Erzeuge(mKontext, t, sel as IProjektGruppe);
										}

										mDetailViewFactory.AktiveView.AktualisiereDarstellung();
										// Only the last created activity is selected.
										mDetailViewFactory.AktiveView.SelektiereEintrag(neueTätigkeit);
									}
									catch (ProjektException ex)
									{
										mDetailViewFactory.AktiveView.ZeigeFehlermeldung(ex);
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
							}
							Dialog.DeAktivieren();
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.KonvertiereProjektgruppeInProjekt:
						{
							pQuelle.Mauszeiger = Cursors.WaitCursor;
							var projektgruppeKP =
								mDetailViewFactory.AktiveView.LiefereSelektiertenEintrag<IProjektGruppe>();

							if (projektgruppeKP == null)
							{
								//Nichts ausgelesen, abbrechen
								return;
							}

							if (!BcProjekt.KannProjektgruppeInProjektKonvertiertWerden(mKontext, projektgruppeKP))
							{
								//Konvertierung nicht zulässig abbrechen
								Meldungen.ZeigeInfoMeldung(pQuelle, Strings.ProjektgruppeInProjektKonvertierenNichtMöglich);
								pQuelle.Mauszeiger = Cursors.Default;
								return;
							}

							// Speichern must succeed before the question is shown. If saving fails
							// or the answer is not Ja, nothing is converted.
							if (this.Speichern(pQuelle) &&
							    Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.ProjektgruppeInProjektKonvertieren) ==
							    MsgBoxJaNeinAntwort.Ja)
							{
								pQuelle.Mauszeiger = Cursors.WaitCursor;

								var Dialogue = mDetailViewFactory.AktiveView.Control.FindForm() as BasisDialog;
								//BasisDialog für KonvertiereGruppeNachProjektDialog und Detaildialog für alles andere
								if (Dialogue != null)
								{
									// When the active view sits in a BasisDialog, its detail views
									// are deleted and the dialog is deactivated, closed and
									// disposed before the conversion runs.
									mDetailViewFactory.LöscheDetailViews(this);
									Dialogue.DeAktivieren();
									Dialogue.Schliesse();
									Dialogue.Dispose();
								}

								// The owning project is read before the conversion and is the
								// object reported in ObjektGespeichert. The new project's detail
								// opens from mListeView, not from pQuelle.
								var projekt = projektgruppeKP.Projekt;

								var neusProjekt =
									BcProjekt.KonvertiereProjektgruppeInProjekt(mKontext, projektgruppeKP);

								this.ZeigeDetail(neusProjekt, mListeView, true, false);

								OnAktionAngefordert(pQuelle,
								                    new ViewAktionAngefordertEventArgs(pQuelle,
								                                                       ViewAktionAngefordertEventArgs.
									                                                       AktionWert.ObjektGespeichert,
								                                                       projekt));
								mListeView.Aktualisiere();
								AktualisiereListe();
							}
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.NeuePauschale:
					case ViewAktionAngefordertEventArgs.AktionWert.NeuerHonorarauftrag:
					case ViewAktionAngefordertEventArgs.AktionWert.NeuerAkontoeintrag:
					case ViewAktionAngefordertEventArgs.AktionWert.NeuerZuAbschlag:

					case ViewAktionAngefordertEventArgs.AktionWert.VerteileZeiteinträgeLinear:
						// Every case here except VerteileZeiteinträgeLinear first checks that the
						// owning view can be left, or the source itself when it has no owner. The
						// services view is then shown and the action forwarded to it.
						if (pArgumente.Aktion != ViewAktionAngefordertEventArgs.AktionWert.VerteileZeiteinträgeLinear)
						{
							if (!this.KannDialogVerlassenWerden(pQuelle.Besitzer ?? pQuelle))
							{
								return;
							}
						}

						this.ZeigeDetailView<ProjektLeistungen>(pQuelle);
						this.mDetailViewFactory.AktiveView.FühreAktionAus(pArgumente.Aktion, null);
						break;

					case ViewAktionAngefordertEventArgs.AktionWert.EditiereLeistung:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						this.mDetailViewFactory.AktiveView.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, null);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.LöscheLeistung:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						this.mDetailViewFactory.AktiveView.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.Löschen, null);
						break;

					case ViewAktionAngefordertEventArgs.AktionWert.ÖffneOrdnerDokument:
						this.mDetailViewFactory.AktiveView.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.ÖffneOrdnerDokument, null);
						break;

					case ViewAktionAngefordertEventArgs.AktionWert.LöscheOrdnerDokument:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						this.mDetailViewFactory.AktiveView.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.Löschen, null);
						break;

					case ViewAktionAngefordertEventArgs.AktionWert.NeuerOrdner:
					case ViewAktionAngefordertEventArgs.AktionWert.NeuesDokument:
						this.ZeigeDetailView<ProjektOrdnerDokumenteGridMitFilter>(pQuelle);
						this.mDetailViewFactory.AktiveView.FühreAktionAus(pArgumente.Aktion, null);
						break;

					case ViewAktionAngefordertEventArgs.AktionWert.EntferneMitglieder:
						// A null access controller does not block the action; only an existing one
						// without change rights does.
						if (this.mZugriffsControllerHauptObjekt != null && !this.mZugriffsControllerHauptObjekt.Ändern)
						{
							return;
						}

						pQuelle.Mauszeiger = Cursors.WaitCursor;
						foreach (TProjectTeam projekteam in pQuelle.MitgliederView.LiefereSelektierteEinträge<TProjectTeam>
							())
						{
							// Each removed member is moved to the non-member list and its team
							// entry is deleted. The employee is flagged as changed through another
							// object before the entry is removed.
							projekteam.TEmployee._ÄnderungDurchAnderesObjektVerursacht = true;
							pQuelle.MitgliederView.LöscheEintrag(projekteam);
							pQuelle.NichtMitgliederView.FügeEintragHinzu(projekteam.TEmployee);
							pQuelle.NichtMitgliederView.SelektiereEintrag(projekteam.TEmployee);
							BcProjektTeam.Lösche(mKontext, projekteam);
						}
						pQuelle.MitgliederView.EntferneSelektion();
						pQuelle.NichtMitgliederView.AktualisiereDarstellung();
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.FügeMitgliederHinzu:
						if (this.mZugriffsControllerHauptObjekt != null && !this.mZugriffsControllerHauptObjekt.Ändern)
						{
							return;
						}

						pQuelle.Mauszeiger = Cursors.WaitCursor;
						var zielProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
						foreach (
							var neu in
							pQuelle.NichtMitgliederView.LiefereSelektierteEinträge<TEmployee>())
						{
							// The reverse of removal: each selected employee gets a team entry
							// from BcProjekt.FügeMitgliedHinzu and moves from the non-member list
							// to the member list, where the new entry is selected.
							var neuerProjektTeamEintrag =
								BcProjekt.FügeMitgliedHinzu(mKontext, zielProjekt, neu);

							pQuelle.NichtMitgliederView.LöscheEintrag(neu);
							pQuelle.MitgliederView.FügeEintragHinzu(neuerProjektTeamEintrag);
							pQuelle.MitgliederView.SelektiereEintrag(neuerProjektTeamEintrag);
						}
						pQuelle.NichtMitgliederView.EntferneSelektion();
						pQuelle.MitgliederView.AktualisiereDarstellung();
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ProjektAbschliessen:
					case ViewAktionAngefordertEventArgs.AktionWert.ProjektArchivieren:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						ProjektStatus.Konstanten neuerStatus;
						if (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ProjektArchivieren)
						{
							neuerStatus = ProjektStatus.Konstanten.Archiviert;
						}
						else
						{
							neuerStatus = ProjektStatus.Konstanten.Abgeschlossen;
						}

						var abzuschliessendesProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
						if (abzuschliessendesProjekt == null)
						{
							return;
						}

						if (BcProjekt.IstStatuswechselMöglich(mKontext, abzuschliessendesProjekt, neuerStatus))
						{
							var HonorarauftragDeaktivieren = false;
							// Only closing asks about fee orders, and only when some have no end
							// date. Archiving always passes false. Example: ProjektArchivieren
							// maps to Archiviert and shows no question.
							if (neuerStatus == ProjektStatus.Konstanten.Abgeschlossen && BcProjekt.GibtEsHonoraraufträgeOhneEnddatum(mKontext, abzuschliessendesProjekt))
							{
								HonorarauftragDeaktivieren = Meldungen.ZeigeJaNeinMeldung(pQuelle, Strings.ProjektAbschliessenHonoraraufträgeDeaktivieren) ==
								                             MsgBoxJaNeinAntwort.Ja;
							}

							BcProjekt.ÄndereStatus(mKontext, abzuschliessendesProjekt, neuerStatus, HonorarauftragDeaktivieren);
							// Save and list refresh run only when the status change is allowed;
							// otherwise an info message is the only effect.
							this.Speichern(pQuelle);
							this.AktualisiereListe();
						}
						else
						{
							Meldungen.ZeigeInfoMeldung(pQuelle, Strings.ProjektStatusWechselNichtMöglich);
						}
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ProjektDuplizieren:
						var duplizierendesProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
						if (duplizierendesProjekt == null)
						{
							return;
						}

						pQuelle.Mauszeiger = Cursors.WaitCursor;
						var duplizierteProjekt = this.Dupliziere(duplizierendesProjekt, pQuelle);
						this.ZeigeDetail(duplizierteProjekt, pQuelle, true, false);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.FügeAktuellenBenutzerZuProjektteamHinzu:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						zielProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
						this.FügeBenutzerZuProjektteamHinzu(mKontext.AngemeldeterBenutzer, zielProjekt, pQuelle);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.ZeigeHomepageKunde:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						zielProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
						// The null-conditional chain passes null to the helper when the project,
						// customer or contact is missing.
						this.ZeigeURL(zielProjekt?.Kunde?.Homepage);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.SendeEMailKunde:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						zielProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
						this.VersendeEMail(zielProjekt?.Kunde?.EMail);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.SendeEMailGeschäft:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						zielProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
						this.VersendeEMail(zielProjekt?.TContact?.StrEMailOffice);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.SendeEMailPrivat:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						zielProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
						this.VersendeEMail(zielProjekt?.TContact?.StrEMailPrivate);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.SendeEMailKontaktperson:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						zielProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
						this.VersendeEMail(zielProjekt?.TContact?.EMail);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.SendeEMailVermittler:
						pQuelle.Mauszeiger = Cursors.WaitCursor;
						zielProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
						this.VersendeEMail(zielProjekt?.TContact2?.EMail);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.RufeTelNrAn:
						zielProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
						this.RufeTelNrAn(zielProjekt?.Kunde?.Telefon);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.RufeHauptTelNrAn:
						zielProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
						this.RufeTelNrAn(zielProjekt?.TContact?.StrPhone);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.RufeDirektTelNrAn:
						zielProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
						this.RufeTelNrAn(zielProjekt?.TContact?.StrPhoneDirect);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.RufeMobilTelNrAn:
						zielProjekt = pQuelle.LiefereSelektiertenEintrag<TProject>();
						this.RufeTelNrAn(zielProjekt?.TContact?.StrPhoneMobile);
						break;
					case ViewAktionAngefordertEventArgs.AktionWert.Mehrfachänderung:
						var massenänderung = new Massenänderung(this, this.mListeView);
						// After the mass change, every project matching the current filter is
						// reloaded with all includes and its attributes are updated through
						// BcAttribut before the list refreshes.
						massenänderung.Ausführen(AttributKlasse.Entität.Projekt);

						foreach (TProject proj1 in BcProjekt.Liefere(mKontext, this.FilterView.LiefereFilterKriterien(), IncludeTabelle.ALLE))
						{
							BcAttribut.Aktualisiere(mKontext, proj1, true);
						}
						this.AktualisiereListe();
						break;

					default:
						// Actions not listed here go to the base controller, including those
						// already handled by the first switch that did not return early.
						base.ViewHatAktionAngefordert(pQuelle, pArgumente);
						break;
				}
				pQuelle.Mauszeiger = Cursors.Default;
			}
			catch (Exception)
			{
				// Exceptions are rethrown unchanged, and the finally below restores the default
				// cursor even then.
				throw;
			}
			finally
			{
				pQuelle.Mauszeiger = Cursors.Default;
			}
		}
		#endregion
	}
}
