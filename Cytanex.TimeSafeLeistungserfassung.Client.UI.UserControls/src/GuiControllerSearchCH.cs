/*
 * Drives a list of search.ch lookup results and turns a chosen hit into a new address record.
 * AktualisiereListe reads the search term from the filter view and queries BcSearchCH with the API
 * key, URL and result limit from the system settings. It then binds the hits to the list view and
 * asks the base class to recompute the offered actions. Enter, double click and ÜbernehmeSelektion
 * all go through ÜbernehmeAdresse, which fills a new organisation or contact from the hit and
 * opens its detail dialog. The vCard, details, website and phone actions hand the hit's data to
 * the operating system. Hits are never created, edited or deleted here, so those base members
 * throw NotSupportedException.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Controller for the search.ch result list; the hits are read-only search.ch data, not stored
    /// objects.
    /// </summary>
    public class GuiControllerSearchCH : GuiControllerBasis
    {
        #region --- Konstruktoren / De-Konstruktor -----------------------

        /// <summary>
        /// Chains to the three-argument constructor with no filter view and no list view.
        /// </summary>
        public GuiControllerSearchCH(IKontext pKontext)
            : this(pKontext, null, null)
        { }

        public GuiControllerSearchCH(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        { }

        /// <summary>
        /// Without an explicit usage the list allows selecting one entry at a time.
        /// </summary>
        public GuiControllerSearchCH(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.EinzelSelektion)
        { }

        public GuiControllerSearchCH(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung)
        { }
        #endregion

        #region --- Basic controller methods -------------------------

        /// <summary>
        /// Enter on the list imports the selected hit, the same as a double click; the base key
        /// handler is not called.
        /// </summary>
        protected override void BehandleListeKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ÜbernehmeAdresse(ListeView);
            }
        }

        #endregion

        #region --- View und Controller ---
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            switch (pArgumente.Aktion)
            {
                // Confirming the selection and double clicking share one import path.
                case ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeSelektion:
                case ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick:
                    ÜbernehmeAdresse(pQuelle);
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.VCardDownload:
                    {
                        // Passes the hit's vCard URL through KomplettiereURL and starts it with
                        // the program registered for it. LiefereGültigeAktionen offers this action
                        // only when UrlVCard is not blank.
                        search_chDatensatz suchresultat = pQuelle.LiefereSelektiertenEintrag<search_chDatensatz>();
                        HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.KomplettiereURL(suchresultat.UrlVCard), null);
                        break;
                    }

                case ViewAktionAngefordertEventArgs.AktionWert.ZeigeSearchCH_Details:
                    {
                        // Opens the details page of the hit in the same way; it is offered only
                        // when UrlDetails is not blank.
                        search_chDatensatz suchresultat = pQuelle.LiefereSelektiertenEintrag<search_chDatensatz>();
                        HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.KomplettiereURL(suchresultat.UrlDetails), null);
                        break;
                    }

                case ViewAktionAngefordertEventArgs.AktionWert.RufeTelNrAn:
                    {
                        search_chDatensatz suchresultat = pQuelle.LiefereSelektiertenEintrag<search_chDatensatz>();
                        // With no selected hit the null-conditional passes null, and RufeTelNrAn
                        // then returns without doing anything.
                        RufeTelNrAn(suchresultat?.Phone);
                        break;
                    }

                case ViewAktionAngefordertEventArgs.AktionWert.ZeigeWebseite:
                    {
                        search_chDatensatz suchresultat = pQuelle.LiefereSelektiertenEintrag<search_chDatensatz>();
                        // Opens the hit's website through KomplettiereURL and
                        // StarteProgrammZuDatei.
                        HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.KomplettiereURL(suchresultat.Website), null);
                        break;
                    }

                // Every other action, such as selection changes, is handled by the base
                // controller.
                default:
                    base.ViewHatAktionAngefordert(pQuelle, pArgumente);
                    break;
            }
        }
        #endregion

        #region --- Aktionen --------------------------

        /// <summary>
        /// Ruft die Aktion "Telefon Nr. anrufen" auf.
        /// </summary>
        /// <param name="pTelNr">Telefonnummer</param>
        private void RufeTelNrAn(string pTelNr)
        {
            // A null or blank number returns before the cursor is changed, so nothing is started.
            if (string.IsNullOrWhiteSpace(pTelNr))
            {
                return;
            }

            // The finally block restores the default cursor even if building or starting the call
            // throws.
            try
            {
                mListeView.Mauszeiger = Cursors.WaitCursor;

                // KomplettiereTelefonAufruf turns the raw number into the string that is handed to
                // StarteProgrammZuDatei.
                pTelNr = HilfsFunktionen.KomplettiereTelefonAufruf(pTelNr);

                HilfsFunktionen.StarteProgrammZuDatei(pTelNr, null);
            }
            finally
            {
                mListeView.Mauszeiger = Cursors.Default;
            }
        }

        /// <summary>
        /// Übernimmt erfasste Suchresultate in die Adressverwaltung.
        /// </summary>
        private void ÜbernehmeAdresse(IView pQuelle)
        {
            // A list opened for display only never imports: Enter and double click hand the choice to
            // its owner (SucheDialog in search.ch mode ends with OK, its caller takes the hit).
            if (mListeVerwendung == ListeViewVerwendung.Anzeigen)
            {
                OnAktionAngefordert(pQuelle, new ViewAktionAngefordertEventArgs(pQuelle, ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeSelektion));
                return;
            }

            // Reads the selected entry as a search result; a null result means nothing is
            // selected, and the method ends with nothing created.
            var suchresultat = pQuelle.LiefereSelektiertenEintrag<search_chDatensatz>();

            if (suchresultat == null)
            {
                return;
            }

            // Only Organisation and Kontakt hits create a record. Undefiniert and Neu return at
            // once, before the wait cursor is set.
            switch (suchresultat.SuchresultatTyp)
            {
                case SuchresultatTyp.Undefiniert:
                case SuchresultatTyp.Neu:
                    return;

                // TOrganization hinzufügen, falls type = company
                case SuchresultatTyp.Organisation:
                    pQuelle.Mauszeiger = Cursors.WaitCursor;
                    // Uses a new context from KontextFactory rather than mKontext. It is disposed
                    // once the detail dialog returns, together with the organisations controller.
                    using (var kontext = KontextFactory.Neu(WinUI.KontextDaten))
                    {
                        var organisation = BcOrganisation.Erzeuge(kontext);
                        // Fills the newly created organisation from the hit, then shows it in the
                        // organisations detail dialog with pQuelle as owner.
                        suchresultat.ÜbernehmeDaten(organisation);

                        using (var guiControllerListe = new GuiControllerOrganisationen(kontext))
                        {
                            guiControllerListe.ZeigeDetail(organisation, pQuelle, true);
                        }
                    }
                    break;

                // TContact hinzufügen, falls type != company : privat, person
                case SuchresultatTyp.Kontakt:
                    pQuelle.Mauszeiger = Cursors.WaitCursor;
                    // Same sequence as for organisations, but with a new contact and the contacts
                    // controller.
                    using (var kontext = KontextFactory.Neu(WinUI.KontextDaten))
                    {
                        var kontakt = BcKontakt.Erzeuge(kontext);
                        suchresultat.ÜbernehmeDaten(kontakt);

                        using (var guiControllerListe = new GuiControllerKontakte(kontext))
                        {
                            guiControllerListe.ZeigeDetail(kontakt, pQuelle, true);
                        }
                    }
                    break;
            }

            // Restores the cursor that the two import branches set to waiting.
            pQuelle.Mauszeiger = Cursors.Default;
        }
        #endregion

        #region --- Implementierung abstrakte BasisController member ------

        /// <summary>
        /// Runs the search and rebinds the list. It returns at once when the list view is missing,
        /// being disposed or no longer has a parent.
        /// </summary>
        public override void AktualisiereListe()
        {
            // #R26519 View in einer MDIChildListenView ist bereits zerstört.
            if (mListeView == null || mListeView.Control.Disposing || mListeView.Control.Parent == null)
            {
                return;
            }

            // Without a SearchCH_Suchbegriff criterion the search runs with an empty term.
            var filterkriterien = FilterView.LiefereFilterKriterien();
            string suchbegriff = string.Empty;

            if (filterkriterien.ContainsKey(FilterkriteriumArt.SearchCH_Suchbegriff))
            {
                suchbegriff = filterkriterien[FilterkriteriumArt.SearchCH_Suchbegriff].Text;
            }

            try
            {
                // The API key, endpoint URL and maximum hit count all come from
                // mKontext.SystemEinstellungen and are passed on each call.
                var result = BcSearchCH.LiefereSuchresultate(suchbegriff, mKontext.SystemEinstellungen.SearchCH_API_Schlüssel, mKontext.SystemEinstellungen.SearchCH_API_Url, mKontext.SystemEinstellungen.SearchCH_AnzahlSuchresultate);

                mListeView.SetzeDatenquelle(result);

                mListeView.AktualisiereDarstellung(true);

                // #R26529: Löst das Rechnen der GültigeAktionen aus
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
            }
            catch (AllgemeineException ex)
            {
                // Too many hits: shows an info message, binds an empty list and redraws it with
                // false. Any other AllgemeineException is rethrown.
                if (ex.Detail == AllgemeineException.ExDetail.SearchCHMaximaleAnzahlÜberschritten)
                {
                    Meldungen.ZeigeInfoMeldung(mListeView, Properties.Strings.SearchCHMaximaleAnzahlÜberschritten);
                    mListeView.SetzeDatenquelle(new List<search_chDatensatz>());
                    mListeView.AktualisiereDarstellung(false);
                }
                else
                {
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // An HTTP 403 in the inner WebException's message shows the authorisation-failed
                // info and leaves the list as it was. Any other exception propagates.
                if (ex.InnerException is System.Net.WebException && ex.InnerException.Message.Contains("403"))
                {
                    Meldungen.ZeigeInfoMeldung(mListeView, Properties.Strings.SearchCHAPIAuthorisierungFehlgeschlagen);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// The list manages search_chDatensatz entries.
        /// </summary>
        public override Type TypVerwalteteObjekte
        {
            get { return typeof(search_chDatensatz); }
        }

        /// <summary>
        /// Adds to the base actions only those that the selected hit can support.
        /// </summary>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            // base Actions
            var aktionen = base.LiefereGültigeAktionen(pQuelle);

            // ad addresses permission rights.
            var suchresultat = pQuelle.LiefereSelektiertenEintrag<search_chDatensatz>();
            // Import needs a selected hit that is not of type Neu and permission to change
            // addresses.
            if (suchresultat != null && suchresultat.SuchresultatTyp != SuchresultatTyp.Neu && mKontext.AngemeldeterBenutzer.ZugriffAdressen.Ändern)
            {
                aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeSelektion);
            }

            // Each link or call action needs its field to be set. With no selection, ?. yields
            // null, so none of these three is added.
            if (!string.IsNullOrWhiteSpace(suchresultat?.UrlDetails))
            {
                aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeSearchCH_Details);
            }

            if (!string.IsNullOrWhiteSpace(suchresultat?.UrlVCard))
            {
                aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.VCardDownload);
            }

            if (!string.IsNullOrWhiteSpace(suchresultat?.Phone))
            {
                aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.RufeTelNrAn);
            }

            return aktionen;
        }

        /// <summary>
        /// Hits have no detail dialog of their own, so the dialog, create, delete and rule members
        /// below throw NotSupportedException.
        /// </summary>
        public override bool HatDetailDialog
        {
            get { return false; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            throw new NotSupportedException();
        }

        public override IDatenObjekt ErzeugeEintrag()
        {
            throw new NotSupportedException();
        }

        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            throw new NotSupportedException();
        }

        protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
        {
            throw new NotSupportedException();
        }

        protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
        {
            throw new NotSupportedException();
        }

        protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
        {
            throw new NotSupportedException();
        }

        public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            throw new NotSupportedException();
        }


        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            throw new NotSupportedException();
        }

        protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
        {
            throw new NotSupportedException();
        }

        protected override IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
