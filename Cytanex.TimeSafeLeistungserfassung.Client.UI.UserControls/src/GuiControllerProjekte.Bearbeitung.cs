/*
 * Handles the project-specific side of the GUI controller. It decides which list and detail
 * actions the logged-in user may trigger. When a project save fails, it switches the dialog to the
 * detail page that matches the exception's detail code. It also hands rule checks, deletes,
 * updates, copies and project-team changes to the BcProjekt and BcProjektTeam business classes,
 * all working on the controller's shared context mKontext. The private end-date helpers ask the
 * user a Yes/No question before setting or clearing a project's end date, depending on its
 * TinState value. Team changes save the context immediately and put the list's cursor back to
 * default on every exit path.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class GuiControllerProjekte : GuiControllerBasis, IGuiControllerProjekte
    {
        #region private

        #region Methoden

        /// <summary>
        /// Returns true only when three checks pass in order: TinState is 2, the business class
        /// reports Honoraraufträge without an end date, and the user answers Yes. The cheap state
        /// check comes first, so the database query and the prompt only happen when they can
        /// matter.
        /// </summary>
        private bool MüssenHonoraraufträgeDeaktiviertWerden(TProject pProjekt, IView pBesitzer)
        {
            if (pProjekt.TinState != 2)
                return false;

            if (!BcProjekt.GibtEsHonoraraufträgeOhneEnddatum(mKontext, pProjekt))
                return false;

            // Bestätigungsabfrage
            return Meldungen.ZeigeJaNeinMeldung(pBesitzer, Strings.ProjektAbschliessenHonoraraufträgeDeaktivieren) == MsgBoxJaNeinAntwort.Ja;
        }

        /// <summary>
        /// Setzt das Enddatum des Projekts
        /// </summary>
        /// <param name="pProjekt">Projekt</param>
        /// <param name="pBesitzer">Besitzer, in dessen Kontext Fragen angezeigt werden</param>
        private void SetzeEnddatum(TProject pProjekt, IView pBesitzer)
        {
            // An existing end date is never overwritten; only a missing one is filled in.
            if (pProjekt.DtEnd.HasValue)
                return;

            // Only TinState 2 gets an end date; in any other state the date stays empty and no
            // question is asked.
            if(pProjekt.TinState != 2)
                return;

            // Bestätigungsabfrage
            if (Meldungen.ZeigeJaNeinMeldung(pBesitzer, Strings.ProjektAbschlussdatumSetzen) != MsgBoxJaNeinAntwort.Ja)
                return;

            // DateTime.Today carries no time part, so the stored end date is midnight of the
            // current day.
            pProjekt.DtEnd = DateTime.Today;
        }

        /// <summary>
        /// Entfernt das Enddatum des Projekts
        /// </summary>
        /// <param name="pProjekt">Projekt</param>
        /// <param name="pBesitzer">Besitzer, in dessen Kontext Fragen angezeigt werden</param>
        private void EntferneEnddatum(TProject pProjekt, IView pBesitzer)
        {
            // Without an end date there is nothing to remove, so the user is not asked.
            if (!pProjekt.DtEnd.HasValue)
                return;

            // Clearing is offered only for TinState 0, 1 or 4; for 2 or any other value the date
            // is kept.
            if (pProjekt.TinState != 1 && pProjekt.TinState != 4 && pProjekt.TinState != 0)
                return;

            // Bestätigungsabfrage
            if (Meldungen.ZeigeJaNeinMeldung(pBesitzer, Strings.ProjektAbschlussdatumEntfernen) != MsgBoxJaNeinAntwort.Ja)
                return;

            pProjekt.DtEnd = null;
        }

        #endregion
        #region Events

        #endregion

        #region mixed

        #endregion

        #region überschrieben
        
        /// <summary>
        /// Ignores both the object and the multiple-entries flag; the same project question is
        /// shown for one or several entries.
        /// </summary>
        protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
        {
            return Meldungen.ZeigeJaNeinMeldung(pBesitzer, Strings.ProjektLöschen);
        }

        public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            // Resolves the owning project from a project, a structure, an activity or a
            // project-team entry. A null object, any other type, or a null project reference ends
            // with an InvalidCastException. The resolved project is used only for this check; the
            // original object is what BcProjekt validates.
            TProject vProjekt = null;
            // Projekt wird auch beim Pflegen des Projektteams gespeichert
            if(pObjekt is TProject)
            {
                vProjekt = (TProject)pObjekt;
            }
            else if (pObjekt is TStructure)
            {
                vProjekt = ((TStructure)pObjekt).TProject;
            }
            else if (pObjekt is TActivity)
            {
                // TActivity exposes its project through a method call rather than a property.
                vProjekt = ((TActivity)pObjekt).TProject();
            }
            else if (pObjekt is TProjectTeam)
            {
                vProjekt = ((TProjectTeam)pObjekt).TProject;
            }

            if (vProjekt == null)
                throw new InvalidCastException(nameof(TProject));

            // A new business-class instance is created on the controller's context for each check.
            var vBc = new BcProjekt(mKontext);

            vBc.PrüfeRegelnSpeichern(pObjekt);
        }

        protected override void ZeigeDetailViewZuException(IView pQuelle, ExceptionBasis pException)
        {
            // The base handling always runs first; the project-specific navigation below is added
            // on top of it.
            base.ZeigeDetailViewZuException(pQuelle, pException);

            // Only a ProjektException carries a Detail code that can be mapped to a page.
            if (!(pException is ProjektException vProjektException))
                return;

            // FindForm returns null when the control is not on a form, so the pattern fails and no
            // page switch happens; the same holds for forms that are not a BasisDialog.
            if (!(pQuelle.Control.FindForm() is BasisDialog vBasisDialog))
                return;

            // Maps the detail code to a page. Name or number problems go to the general page.
            // Customer, event-category and indicator problems go to the explorer. Billing problems
            // go to the billing page. Every other code raises ZeigeProjekt and then shows the
            // general page.
            switch (vProjektException.Detail)
            {
                // Unlike the other branches, these codes do not call FühreAktionAus; they only
                // switch the detail view.
                case ProjektException.ExDetail.Unbekannt:
                case ProjektException.ExDetail.NameErwartet:
                case ProjektException.ExDetail.ProjektNrErwartet:
                    {
                        ZeigeDetailView<ProjektAllgemeines>(vBasisDialog);     // Projekt:
                        return;
                    }

                case ProjektException.ExDetail.KundeErwartet:
                case ProjektException.ExDetail.EreignisohneEreigniskategorie:
                case ProjektException.ExDetail.KeineEreignisKategorie:
                case ProjektException.ExDetail.ProjektKennzeichenErwartet:
                    {
                        // The action is raised before the view is shown, so the explorer is
                        // prepared when ZeigeDetailView activates it.
                        vBasisDialog.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektExplorer, null);
                        ZeigeDetailView<ProjektExplorer>(vBasisDialog);        // Allgemeines
                        return;
                    }

                case ProjektException.ExDetail.IdealeVerbuchung:
                case ProjektException.ExDetail.MussInEstehenderBeziehungStehen:
                case ProjektException.ExDetail.RechnungsempfängerDarfNichtLeerSein:
                case ProjektException.ExDetail.KundeMussNachfassungOderBooleanAusgefüllt:
                case ProjektException.ExDetail.VerrechnungsartErwartet:
                    {
                        vBasisDialog.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjektVerrechnung, null);
                        ZeigeDetailView<ProjektVerrechnung>(vBasisDialog);  // Verrechnung
                        return;
                    }
                default:
                    {
                        vBasisDialog.FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert.ZeigeProjekt, null);
                        ZeigeDetailView<ProjektAllgemeines>(vBasisDialog);     // Projekt:
                        return;
                    }
            }

        }

        /// <summary>
        /// A ProjektException from the rule check is shown to the user and returns false, which
        /// cancels the delete; every other exception propagates unchanged. The "as" cast passes
        /// null when the object is not an IStructure.
        /// </summary>
        protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
        {
            try
            {
                // Prüfung der Daumenregeln
                BcProjekt.PrüfeRegelnLöschen(mKontext, pObjekt as IStructure);
                return true;
            }
            catch (ProjektException vEx)
            {
                Meldungen.ZeigeBusExceptionMeldung(pBesitzer, vEx);
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected override IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer)
        {
            // Always null, so the delete never produces a replacement entry.
            return null;
        }

        protected override void Aktualisiere(IDatenObjekt pDatenObjekt)
        {
            // The "as" cast passes null for anything that is not a TProject.
            BcProjekt.Aktualisiere(mKontext, pDatenObjekt as TProject, false, false, true, true);
        }

        protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
        {
            BcProjekt.Lösche(mKontext, pObjekt as IStructure);
        }
        #endregion

        #endregion

        #region protected

        #region neu

        /// <summary>
        /// Checks the rules and then deletes. Any ExceptionBasis from either step is shown in the
        /// active detail view and returns false; other exceptions propagate. The method never sets
        /// a wait cursor itself; it only resets the source's cursor, and the finally block does
        /// that on every exit, including propagation.
        /// </summary>
        private bool LöscheGruppeTätigkeit(IStructure pGruppeOderTätigkeit, IView pQuelle)
        {
            try
            {
                // Prüfung der Daumenregeln
                BcProjekt.PrüfeRegelnLöschen(mKontext, pGruppeOderTätigkeit);
                // Löschen
                BcProjekt.Lösche(mKontext, pGruppeOderTätigkeit);
                return true;
            }
            catch (ExceptionBasis vEx)
            {
                mDetailViewFactory.AktiveView.ZeigeFehlermeldung(vEx);
                return false;
            }
            finally
            {
                pQuelle.Mauszeiger = Cursors.Default;
            }
        }

        #endregion

        #region überschrieben

        protected override IView ErzeugeDetailDialog()
        {
            return new ProjektDetailDialog();
        }

        /// <summary>
        /// Neu nach dem Recht auf Projekte; Editieren und Löschen nach den Rechten auf das Projekt im Detail bzw. auf
        /// den einen selektierten Eintrag der Liste; im Detail mit Editieren auch das Hinzufügen von Tätigkeiten.
        /// </summary>
        public override System.Collections.Generic.List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            // Builds on the base list and only appends to it; nothing from the base is removed.
            var lResult = base.LiefereGültigeAktionen(pQuelle);
            if (mKontext.AngemeldeterBenutzer.ZugriffProjekte.Neu)
            {
                lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.Neu);
            }
            var lSelektierte = pQuelle.LiefereSelektierteEinträge<IDatenObjekt>();
            // In a list view, rights come from the single selected entry. With zero or several
            // selections lZugriff is null, which suppresses edit, delete and every per-project
            // action below. Example: with three rows selected, only the creation actions that
            // depend on ZugriffProjekte.Neu or ZugriffAktivitäten.Neu remain. In a detail view,
            // the controller of the main object is used.
            IZugriffsController lZugriff = pQuelle is IListeView
                ? (lSelektierte.Count == 1 ? mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lSelektierte[0]) : null)
                : mZugriffsControllerHauptObjekt;
            if (lZugriff != null && lZugriff.Ändern)
            {
                lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
                // Adding activities is offered only in the detail view and only together with the
                // edit right.
                if (!(pQuelle is IListeView))
                {
                    // Im Detail: die Tätigkeiten des Projekts (Kontextmenu des Projektexplorers).
                    lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.FügeTätigkeitenHinzu);
                    lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.NeueTätigkeit);
                }
            }
            if (lZugriff != null && lZugriff.Löschen)
            {
                lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.Löschen);
            }
            if (pQuelle is IListeView)
            {
                // The list's menu: new projects and templates, a new activity, and for the one selected project its
                // detail, team membership, status changes (edit right) and a copy (right to create projects).
                if (mKontext.AngemeldeterBenutzer.ZugriffProjekte.Neu)
                {
                    lResult.AddRange(new[] { ViewAktionAngefordertEventArgs.AktionWert.NeuesProjekt, ViewAktionAngefordertEventArgs.AktionWert.NeueProjektvorlage });
                }
                if (mKontext.AngemeldeterBenutzer.ZugriffAktivitäten.Neu)
                {
                    lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität);
                }
                if (lZugriff != null && lZugriff.Lesen)
                {
                    lResult.AddRange(new[] { ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, ViewAktionAngefordertEventArgs.AktionWert.FügeAktuellenBenutzerZuProjektteamHinzu });
                }
                if (lZugriff != null && lZugriff.Ändern)
                {
                    lResult.AddRange(new[] { ViewAktionAngefordertEventArgs.AktionWert.ProjektAbschliessen, ViewAktionAngefordertEventArgs.AktionWert.ProjektArchivieren });
                }
                // Duplicating needs exactly one selected entry and the general right to create
                // projects, not edit rights on that project.
                if (lZugriff != null && mKontext.AngemeldeterBenutzer.ZugriffProjekte.Neu)
                {
                    lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.ProjektDuplizieren);
                }
                // E-Mail zu Projekt für genau ein lesbares Projekt der Liste.
                if (lZugriff != null && lZugriff.Lesen)
                {
                    lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.EMailZuObjekt);
                }
            }
            return lResult;
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            ZeigeDetailView<ProjektAllgemeines>(pDetailDialogView);
        }

        protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
        {
            // ACHTUNG, hier KEIN Exception werfen,
            // wenn es kein Titel gibt, dann soll der leere Titel des Dialogs verwendet werden.

            TProject vProjekt = pObjekt is ILeistung ? ((ILeistung)pObjekt).Projekt : pObjekt as TProject;

            if (vProjekt == null)
                return string.Empty;

            return vProjekt.NameInklusiveProjektNrKundeKundenNr;
        }
        #endregion

        #endregion

        #region public

        public void FügeBenutzerZuProjektteamHinzu(IBenutzer pBenutzer, TProject pProjekt, IView pBesitzer)
        {
            try
            {
                // The wait cursor is set on the list view, not on pBesitzer, and the finally block
                // resets it even when an exception is rethrown.
                mListeView.Mauszeiger = Cursors.WaitCursor;

                // A null user or project silently does nothing: no save and no message.
                if (pBenutzer != null && pProjekt != null)
                {
                    BcProjekt.FügeMitgliedHinzu(mKontext, pProjekt, pBenutzer.MitarbeiterDaten);

                    // The flag is raised just before the save and cleared right after it, so only
                    // this save is marked as caused by the system.
                    pProjekt._ÄnderungDurchSystemVerursacht = true;
                    mKontext.Speicher.Speichere(true);
                    pProjekt._ÄnderungDurchSystemVerursacht = false;
                    Meldungen.ZeigeInfoMeldung(pBesitzer, Strings.PojektTeamHinzugefügt);
                }
            }
            catch (ExceptionBasis vEx)
            {
                // Business exceptions become a message box and return normally; any other
                // exception is rethrown unchanged by the next catch.
                Meldungen.ZeigeBusExceptionMeldung(pBesitzer, vEx);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                mListeView.Mauszeiger = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirrors FügeBenutzerZuProjektteamHinzu, but removes the member through BcProjektTeam and
        /// reports ProjektTeamEntfernt.
        /// </summary>
        public void EntferneBenutzerAusProjektteam(IBenutzer pBenutzer, TProject pProjekt, IView pBesitzer)
        {
            try
            {
                mListeView.Mauszeiger = Cursors.WaitCursor;

                if (pBenutzer != null && pProjekt != null)
                {
                    BcProjektTeam.Lösche(mKontext, pProjekt, pBenutzer.MitarbeiterDaten);

                    pProjekt._ÄnderungDurchSystemVerursacht = true;
                    mKontext.Speicher.Speichere(true);
                    pProjekt._ÄnderungDurchSystemVerursacht = false;
                    Meldungen.ZeigeInfoMeldung(pBesitzer, Strings.ProjektTeamEntfernt);
                }
            }
            catch (ExceptionBasis vEx)
            {
                Meldungen.ZeigeBusExceptionMeldung(pBesitzer, vEx);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                mListeView.Mauszeiger = Cursors.Default;
            }
        }

        public TProject Dupliziere(TProject pProjekt, IView pBesitzer)
        {
            bool vGibBeiKopieFreieFelderAn = false;
            // The question about copying free fields is asked only when the project has attribute
            // values; otherwise the copy is made without them and without a prompt.
            if (pProjekt.AttributWerteDB.Any())
                vGibBeiKopieFreieFelderAn = Meldungen.ZeigeJaNeinMeldung(pBesitzer, Strings.ProjektDuplizierenFreieFelderÜbernehmen) == MsgBoxJaNeinAntwort.Ja;

            // The copy is created by BcProjekt on the shared context and returned to the caller.
            return BcProjekt.ErzeugeKopie(mKontext, pProjekt, vGibBeiKopieFreieFelderAn);
        }
        #endregion
    }
}
