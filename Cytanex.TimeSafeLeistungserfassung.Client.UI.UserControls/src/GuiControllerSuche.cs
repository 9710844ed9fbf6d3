/*
 * Runs a free-text search over projects, employees, organizations and contacts, and routes actions
 * on the selected result to the controller for that result's type. AktualisiereListe reads the
 * filter view's criteria, calls BcSuche.Suche, fills the list view, restores the previous
 * selection and then raises a selection change through the base class. ViewHatAktionAngefordert
 * and the Enter-key handler usually open a new context from KontextFactory and reload the selected
 * result in it. They then hand the result to a type-specific controller and show its detail,
 * listening to that controller's FordertAktionAn event meanwhile. LiefereGültigeAktionen builds
 * the action list for a single selection from access rights and from which phone, mail and web
 * fields are filled.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using static Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.IView;
    using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
    using static Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.KontaktException;

    /// <summary>
    /// GuiController für die Suche.
    /// </summary>
    public class GuiControllerSuche : GuiControllerBasis
    {
        /// <summary>Initialisierung.</summary>
        /// <param name="pKontext">Der Datenzugriffskontext.</param>
        public GuiControllerSuche(IKontext pKontext) : this(pKontext, null, null)
        {
        }

        /// <summary>Initialisierung.</summary>
        /// <param name="pKontext">Der Datenzugriffskontext.</param>
        /// <param name="pListeView">Die Listenanzeige.</param>
        public GuiControllerSuche(IKontext pKontext, IListeView pListeView) : this (pKontext, null, pListeView)
        {
        }

        /// <summary>Initialisierung.</summary>
        /// <param name="pKontext">Der Datenzugriffskontext.</param>
        /// <param name="pFilterView">Die Filteranzeige.</param>
        /// <param name="pListeView">Die Listenanzeige.</param>
        public GuiControllerSuche(IKontext pKontext, IFilterView pFilterView, IListeView pListeView) : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, false)
        {
        }

        #region Implementierung GuiControllerBasis

        /// <summary>Ruft den Typ der vom GUI-Controller verwalteten Daten-Objekte ab.</summary>
        public override Type TypVerwalteteObjekte
        {
            // The type is chosen from the currently selected list entry's SuchresultatTyp, so the
            // detail side sees the concrete data type and not the shared result interface. For
            // example, a selected result of type Kontakt yields typeof(TContact). The answer
            // changes whenever the selection changes.
            get
            {
                /*
                 * Basis-Typ ist ISuchresultat, jedoch will man in der Detailanzeige den ausgeführten Daten-Typ haben, daher aufnehmen,
                 * um welchen Typ von Suchresultat es sich handelt.
                 */
                ISuchresultat suchresultat = mListeView.LiefereSelektiertenEintrag<ISuchresultat>();
                // With no selected entry there is no concrete type to report, so the common result
                // interface is returned.
                if (suchresultat == null)
                {
                    return typeof(ISuchresultat);
                }
                else
                {
                    switch (suchresultat.SuchresultatTyp)
                    {
                        case SuchresultatTyp.Projekt:
                            return typeof(TProject);

                        case SuchresultatTyp.Mitarbeiter:
                            return typeof(TEmployee);

                        case SuchresultatTyp.Organisation:
                            return typeof(TOrganization);

                        case SuchresultatTyp.Kontakt:
                            return typeof(TContact);

                        // Any SuchresultatTyp value added later needs a case here and in
                        // LiefereFilterkriteriumArtVerwaltetesObjekt; otherwise reading this
                        // property throws as soon as such a result is selected.
                        default:
                            throw new NotImplementedException(string.Format("Der Suchtyp '{0}' wurde nicht behandelt!", suchresultat.SuchresultatTyp));
                    }
                }
            }
        }

        /// <summary>Liefert die Filterkriteriumart des verwalteten Objektes.</summary>
        protected override FilterkriteriumArt LiefereFilterkriteriumArtVerwaltetesObjekt()
        {
            /*
             * Da es sich um einen generischen Controller mit unterschiedlichen Objekten handelt, muss hier im Anhang an den selektierten Suchresultattyp 
             * des Selektierten Eintrags, die Filterkriteriumart des geeigneten Objektes geliefert werden.
             */
            ISuchresultat suchresultat = mListeView.LiefereSelektiertenEintrag<ISuchresultat>();
            // With no selection there is no managed object, so the neutral Undefiniert kind is
            // returned instead of throwing.
            if (suchresultat == null)
            {
                return FilterkriteriumArt.Undefiniert;
            }
            else
            {
                // This mapping must stay parallel to TypVerwalteteObjekte. The names differ
                // between the two enums: Mitarbeiter maps to Benutzer and Organisation maps to
                // Firma.
                switch (suchresultat.SuchresultatTyp)
                {
                    case SuchresultatTyp.Projekt:
                        return FilterkriteriumArt.Projekt;

                    case SuchresultatTyp.Mitarbeiter:
                        return FilterkriteriumArt.Benutzer;

                    case SuchresultatTyp.Organisation:
                        return FilterkriteriumArt.Firma;

                    case SuchresultatTyp.Kontakt:
                        return FilterkriteriumArt.Kontakt;

                    default:
                        throw new NotImplementedException(string.Format("Der Suchtyp '{0}' wurde nicht behandelt!", suchresultat.SuchresultatTyp));
                }
            }
        }

        /// <summary>Aktualisiert die Liste.</summary>
        public override void AktualisiereListe()
        {
            // Refreshing is skipped when no list view is attached, when its control is being
            // disposed, or when the control has no parent. A refresh that arrives during teardown
            // or before the view is placed therefore never touches the control.
            if (mListeView == null || mListeView.Control.Disposing || mListeView.Control.Parent == null)
            {
                return;
            }

            // The selection is taken before the data source is replaced, so that the same entry
            // can be selected again after the new results are shown.
            IDatenObjekt aktuelleSelektion = mListeView.LiefereSelektiertenEintrag<ISuchresultat>();
            // The criteria are a map keyed by FilterkriteriumArt. Only AktuellesObjekt (search
            // text) and SucheBereich (search range) are read below; any other keys are ignored.
            Filterkriterien pFilterkriterien = FilterView.LiefereFilterKriterien();
            /*
             * In Suche soll neben Name, Ort auch noch nach Anwender- und Projektnummer gesucht werden.
             * In den anderen Listen wurde der Filter mit dem Kürzel zusammengesetzt, daher extra um die Nr. erweitert.
             */
            Suchbereich suchbereich = Suchbereich.Alles;
            List<ISuchresultat> entitaeten;

            // Without filter criteria the search still runs, with an empty text and the default
            // range Alles (number, name and place), so the list is never left without a data source.
            if (pFilterkriterien.Count > 0)
            {
                // The text stays empty when criteria exist but none is of kind AktuellesObjekt,
                // for example when only a search range is set.
                var filterAktuellesObjekt = string.Empty;

                if (pFilterkriterien.ContainsKey(FilterkriteriumArt.AktuellesObjekt))
                {
                    filterAktuellesObjekt = pFilterkriterien[FilterkriteriumArt.AktuellesObjekt].Text;
                }
                if (pFilterkriterien.ContainsKey(FilterkriteriumArt.SucheBereich))
                {
                    // The stored number is cast straight to Suchbereich. A C# enum cast does not
                    // check the range, so the number kept in the criterion must correspond to a
                    // Suchbereich member.
                    suchbereich = (Suchbereich)pFilterkriterien[FilterkriteriumArt.SucheBereich].Zahl;
                }
                // BcSuche.Suche runs the search on this controller's own context with the text and
                // range. The result list replaces the whole list content below.
                entitaeten = BcSuche.Suche(mKontext, filterAktuellesObjekt, suchbereich);
            }
            else
            {
                /*Es gibt keine Filterkriterien*/
                entitaeten = BcSuche.Suche(mKontext, string.Empty, suchbereich);
            }

            // The order matters: the data source is set first, the display is refreshed next, and
            // the saved selection is restored last. If the saved entry is no longer among the
            // results, the selection cannot land on it.
            mListeView.SetzeDatenquelle(entitaeten);
            mListeView.AktualisiereDarstellung();
            mListeView.SelektiereEintrag(aktuelleSelektion);

            // This calls the base handler directly and not this class's override. The override
            // only forwards BehandleSelektionsänderung when the source is a SuchresultatGrid, so
            // going through it could drop this notification.
            base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        /// <summary>Erzeugt einen neuen Eintrag.</summary>
        public override IDatenObjekt ErzeugeEintrag()
        {
            throw new NotImplementedException();
        }

        /// <summary>Erzeugt einen neuen Eintrag.</summary>
        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            // The template object is ignored; creation goes to the parameterless overload.
            return ErzeugeEintrag();
        }

        /// <summary>Führt Aktionen vor dem automatischen Speichern aus.</summary>
        /// <param name="pObjekt">Daten-Objekt.</param>
        /// <param name="pQuelle">View, bei der die Änderung erfolgt ist.</param>
        protected override void FühreAktionenVorDemSpeichernDurch(IDatenObjekt pObjekt, IView pQuelle)
        {
        }

        /// <summary>Prüft die Regeln für das Speichern des Objektes.</summary>
        /// <param name="pObjekt">Das zu prüfende Datenobjekt.</param>
        public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
        }

        /// <summary>Prüft die Regeln für das Löschen des Objektes.</summary>
        /// <param name="pObjekt">Das zu prüfende Datenobjekt.</param>
        /// <param name="pBesitzer">Der Besitzer.</param>
        protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
        {
            throw new NotImplementedException("PrüfeRegelnLöschen");
        }

        /// <summary>Zeigt die Löschabfrage.</summary>
        /// <param name="pObjekt">Das zu löschende Objekt.</param>
        /// <param name="pBesitzer">Der Besitzer.</param>
        /// <param name="pMehrereEinträge">Ob mehrere Einträge gelöscht werden.</param>
        protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
        {
            // Undefiniert is returned for every object and is neither a yes nor a no answer.
            return MsgBoxJaNeinAntwort.Undefiniert;
        }

        /// <summary>Löscht das Objekt.</summary>
        /// <param name="pObjekt">Das zu löschende Daten-Objekt.</param>
        protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
        {
            throw new NotImplementedException();
        }

        /// <summary>Erzeugt einen neuen Eintrag, wenn der Alte gelöscht wurde.</summary>
        /// <param name="pObjektId">Die Id des gelöschten Objektes.</param>
        /// <param name="pBesitzer">Der Besitzenden.</param>
        protected override IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer)
        {
            // Returns null for every id, so no replacement entry is produced after a deletion.
            return null;
        }

        /// <summary>Wird aufgerufen, wenn eine Taste der Listendarstellung gedrückt worden ist.</summary>
        /// <param name="sender">Aufrufer.</param>
        /// <param name="e">Ereignisargumente.</param>
        protected override void BehandleListeKeyDown(object sender, KeyEventArgs e)
        {
            // The handler works on the view that raised the key event, not on mListeView, so Enter
            // acts on whichever list the key was pressed in.
            var view = sender as IListeView;

            switch (e.KeyCode)
            {
                // Enter opens the detail of the selected result, the same way double click and the
                // Eigenschaften action do. With no selection only the cursor flickers.
                case Keys.Enter:
                    view.Mauszeiger = Cursors.WaitCursor;
                    var eintrag = view.LiefereSelektiertenEintrag<ISuchresultat>();
                    if (eintrag != null)
                    {
                        ZeigeDetail(eintrag);
                    }
                    view.Mauszeiger = Cursors.Default;
                    break;

                // Because this case handles the key, Delete never reaches
                // base.BehandleListeKeyDown, so the base class's delete handling does not run from
                // the search list.
                case Keys.Delete:
                    //NOP, Löschung in der Suche ist NOP
                    break;

                default:
                    // All other keys keep the base class behaviour.
                    base.BehandleListeKeyDown(sender, e);
                    break;
            }
        }

        #endregion

        #region private

        /// <summary>Erzeugt ein neues Projekt.</summary>
        /// <param name="pGuiController">GuiController.</param>
        /// <param name="pSuchresultat">Der Selektierte Eintrag in der Suchanzeige.</param>
        private IDatenObjekt ErzeugeProjekt(IGuiControllerProjekte pGuiController, ISuchresultat pSuchresultat)
        {
            // When the selected result is also an IKunde, it is set as the Kunde filter criterion
            // on the project controller's filter view. This criterion is in place before
            // ErzeugeEintrag runs. Results that are not an IKunde create a project without this
            // criterion.
            if (pSuchresultat is IKunde)
            {
                pGuiController.FilterView.SetzeFilterkriterium(FilterkriteriumArt.Kunde, new Filterkriterium(pSuchresultat as IKunde));
            }

            return pGuiController.ErzeugeEintrag();
        }

        /// <summary>Erzeugt einen neuen Eintrag.</summary>
        /// <param name="pGuiController">GuiController.</param>
        /// <param name="pSuchresultat">Der Selektierte Eintrag in der Suchanzeige.</param>
        private IDatenObjekt ErzeugeAktivität(IGuiController pGuiController, ISuchresultat pSuchresultat)
        {
            // Each result type presets a different criterion on the target controller's filter
            // view, always built from the result's ID. For example, a Mitarbeiter result with ID
            // 42 sets AktivitätZielbenutzer to 42 and a Projekt result sets Projekt. With a null
            // result no criterion is set and a plain activity is created.
            if (pSuchresultat != null)
            {
                switch (pSuchresultat.SuchresultatTyp)
                {
                    case SuchresultatTyp.Projekt:
                        pGuiController.FilterView.SetzeFilterkriterium(FilterkriteriumArt.Projekt, new Filterkriterium(pSuchresultat.ID));
                        break;
                    case SuchresultatTyp.Mitarbeiter:
                        pGuiController.FilterView.SetzeFilterkriterium(FilterkriteriumArt.AktivitätZielbenutzer, new Filterkriterium(pSuchresultat.ID));
                        break;
                    case SuchresultatTyp.Organisation:
                        pGuiController.FilterView.SetzeFilterkriterium(FilterkriteriumArt.Firma, new Filterkriterium(pSuchresultat.ID));
                        break;
                    case SuchresultatTyp.Kontakt:
                        pGuiController.FilterView.SetzeFilterkriterium(FilterkriteriumArt.Kontakt, new Filterkriterium(pSuchresultat.ID));
                        break;
                    default:
                        break;
                }

            }
            return pGuiController.ErzeugeEintrag();
        }

        /// <summary>Erzeugt einen neuen Eintrag.</summary>
        /// <param name="pGuiController">GuiController.</param>
        /// <param name="pSuchresultat">Der Selektierte Eintrag in der Suchanzeige.</param>
        private IDatenObjekt ErzeugeKontakt(IGuiController pGuiController, ISuchresultat pSuchresultat)
        {
            // Only an organization result presets the Firma criterion, so the new contact is tied
            // to that company. Any other result type creates a contact without a preset.
            if (pSuchresultat is TOrganization)
            {
                pGuiController.FilterView.SetzeFilterkriterium(FilterkriteriumArt.Firma, new Filterkriterium(pSuchresultat.ID));
            }

            return pGuiController.ErzeugeEintrag();
        }

        /// <summary>Erzeugt eine neue Organisation.</summary>
        /// <param name="pGuiController">GuiController.</param>
        private IDatenObjekt ErzeugeOrganisation(IGuiController pGuiController)
        {
            return pGuiController.ErzeugeEintrag();
        }

        /// <summary>Zeigt die Details.</summary>
        /// <param name="pSuchresultat">Der Selektierte Eintrag in der Suchanzeige.</param>
        private void ZeigeDetail(ISuchresultat pSuchresultat)
        {
            // A separate context is opened for the detail, the result is reloaded in it, and the
            // controller is chosen by the loaded entity. The using block disposes that context
            // once the inner ZeigeDetail has returned.
            mListeView.Mauszeiger = Cursors.WaitCursor;
            using (IKontext kontext = KontextFactory.Neu(WinUI.KontextDaten))
            {
                // The result is reloaded through the new context's Speicher, so the entity passed
                // to the detail belongs to that context and not to the list's mKontext.
                var entität = kontext.Speicher.Lade(pSuchresultat);

                // The factory picks the controller by the loaded entity's type. If it returns
                // null, the inner ZeigeDetail does nothing apart from setting the cursor.
                IGuiController guiController = GuiControllerFactory.LiefereGuiController(kontext, entität as ISuchresultat);

                ZeigeDetail(guiController, entität);
            }
            mListeView.Mauszeiger = Cursors.Default;
        }

        /// <summary>Zeigt die Details.</summary>
        /// <param name="pGuiController">Der GUI-Controller.</param>
        /// <param name="pObjekt">Das zugehörige Entity-Objekt.</param>
        private void ZeigeDetail(IGuiController pGuiController, IDatenObjekt pObjekt)
        {
            mListeView.Mauszeiger = Cursors.WaitCursor;
            if (pGuiController != null)
            {
                // This controller listens to the detail controller's requests only while its
                // detail is shown. Actions such as BehandleDatenänderung raised from the detail
                // therefore reach ViewHatAktionAngefordert here and can update the search list.
                // Removing the handler afterwards keeps it from staying attached to that
                // controller.
                pGuiController.FordertAktionAn += ViewHatAktionAngefordert;
                pGuiController.ZeigeDetail(pObjekt, mListeView);
                pGuiController.FordertAktionAn -= ViewHatAktionAngefordert;
            }
            mListeView.Mauszeiger = Cursors.Default;
        }

        #endregion

        #region Behandlung Event 'FordertAktionAn'



        /// <summary>Wird aufgerufen, wenn das Event 'FordertAktionAn' auf der View ausgelöst wurde.</summary>
        /// <param name="pQuelle">Das Quellobjekt.</param>
        /// <param name="pArgumente">Argumente.</param>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // The base flag FühreAktionenAus switches all handling off. While it is false, every
            // request is ignored, including forwarding to the base class.
            if (!FühreAktionenAus)
            {
                return;
            }

            // Both the source view and the list view show the wait cursor until the end of the
            // method, where both are reset after the switch.
            pQuelle.Mauszeiger = Cursors.WaitCursor;
            mListeView.Mauszeiger = Cursors.WaitCursor;
            switch (pArgumente.Aktion)
            {
                // A new project gets its own context and project controller, both disposed by the
                // using blocks. The controller's FühreAktionVorNeuemEintragAus can stop creation;
                // if it returns false, no project is created or shown.
                case ViewAktionAngefordertEventArgs.AktionWert.NeuesProjekt:
                    {
                        using (IKontext kontext = KontextFactory.Neu(WinUI.KontextDaten))
                        {
                            using (GuiControllerProjekte guiControllerProjekte = new GuiControllerProjekte(kontext))
                            {
                                // The selection comes from the view that asked for the action. It
                                // is reloaded in the new context before it is used as a preset.
                                var entität = kontext.Speicher.Lade(pQuelle.LiefereSelektiertenEintrag<ISuchresultat>());

                                if (guiControllerProjekte.FühreAktionVorNeuemEintragAus(pQuelle))
                                {
                                    var neuesObjekt = ErzeugeProjekt(guiControllerProjekte, entität as ISuchresultat);

                                    ZeigeDetail(guiControllerProjekte, neuesObjekt);
                                }
                            }
                        }
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität:
                    {
                        using (IKontext kontext = KontextFactory.Neu(WinUI.KontextDaten))
                        {
                            using (GuiControllerAktivitäten guiControllerAktivitäten = new GuiControllerAktivitäten(kontext))
                            {
                                // Here the selection is read from the search list view rather than
                                // from the requesting view, and it is reloaded in the new context.
                                var entität = kontext.Speicher.Lade(mListeView.LiefereSelektiertenEintrag<ISuchresultat>());

                                guiControllerAktivitäten.FühreAktionVorNeuemEintragAus(pQuelle);
                                // The loaded entity decides which filter criterion the new
                                // activity gets; see ErzeugeAktivität.
                                var neuesObjekt = ErzeugeAktivität(guiControllerAktivitäten, entität as ISuchresultat);

                                ZeigeDetail(guiControllerAktivitäten, neuesObjekt);
                            }
                        }
                    }
                    break;


                // A new organization takes nothing from the current selection; it is created blank
                // and shown at once.
                case ViewAktionAngefordertEventArgs.AktionWert.NeueOrganisation:
                    {
                        using (IKontext kontext = KontextFactory.Neu(WinUI.KontextDaten))
                        {
                            using (GuiControllerOrganisationen guiControllerOrganisationen = new GuiControllerOrganisationen(kontext))
                            {
                                var neuesObjekt = guiControllerOrganisationen.ErzeugeEintrag();

                                ZeigeDetail(guiControllerOrganisationen, neuesObjekt);
                            }
                        }
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.NeuerKontakt:
                    {
                        using (IKontext kontext = KontextFactory.Neu(WinUI.KontextDaten))
                        {
                            using (GuiControllerKontakte guiControllerKontakte = new GuiControllerKontakte(mKontext))
                            {
                                var entität = kontext.Speicher.Lade(pQuelle.LiefereSelektiertenEintrag<ISuchresultat>());
                                // A contact gets a company preset only when the selected result is
                                // an organization.
                                var neuesObjekt = ErzeugeKontakt(guiControllerKontakte, entität as ISuchresultat);

                                ZeigeDetail(guiControllerKontakte, neuesObjekt);
                            }
                        }
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.ProjektDuplizieren:
                    {
                        using (IKontext kontext = KontextFactory.Neu(WinUI.KontextDaten))
                        {
                            // Duplication applies only when the selected result is a TProject; for
                            // any other selection this case does nothing.
                            var suchresultat = pQuelle.LiefereSelektiertenEintrag<ISuchresultat>() as TProject;

                            if (suchresultat != null)
                            {
                                using (GuiControllerProjekte guiControllerProjekte = new GuiControllerProjekte(kontext))
                                {
                                    // The project is reloaded in the new context, and Dupliziere
                                    // works on that instance and returns the copy that is shown as
                                    // a detail.
                                    var entität = kontext.Speicher.Lade(suchresultat) as TProject;

                                    var projektKopie = guiControllerProjekte.Dupliziere(entität, pQuelle);

                                    ZeigeDetail(guiControllerProjekte, projektKopie);
                                }
                            }
                        }
                    }
                    break;

                // Eigenschaften takes the same path as Enter and double click: reload in a new
                // context and show the type-specific detail.
                case ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften:
                    {
                        var suchresultat = pQuelle.LiefereSelektiertenEintrag<ISuchresultat>();

                        ZeigeDetail(suchresultat);
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.SendeEMailGeschäft:
                    {
                        var suchresultat = pQuelle.LiefereSelektiertenEintrag<ISuchresultat>();

                        SendeEMailGeschäft(suchresultat);
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.SendeEMailPrivat:
                    {
                        var suchresultat = pQuelle.LiefereSelektiertenEintrag<ISuchresultat>();

                        SendeEMailPrivat(suchresultat);
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.RufeHauptTelNrAn:
                    {
                        // The main number is read only from an IKunde selection. When none is
                        // delivered, the number is null and RufeTelNrAn returns without doing
                        // anything.
                        var kunde = pQuelle.LiefereSelektiertenEintrag<IKunde>();

                        RufeTelNrAn(kunde?.Telefon);
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.RufeDirektTelNrAn:
                    {
                        var kunde = pQuelle.LiefereSelektiertenEintrag<IKunde>();
                        // Both a customer lookup and an employee lookup run for the same
                        // selection. RufeTelNrAn ignores a null or blank number, so a lookup that
                        // finds no number dials nothing.
                        var telNr = BcKunde.BestimmeTelNrDirekt(kunde);

                        RufeTelNrAn(telNr);

                        var benutzer = pQuelle.LiefereSelektiertenEintrag<TEmployee>();

                        RufeTelNrAn(benutzer?.StrPhoneDirect);
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.RufeMobilTelNrAn:
                    {
                        // The mobile number follows the same pattern: the customer number comes
                        // from BcKunde and the employee number from StrPhoneMobile.
                        var kunde = pQuelle.LiefereSelektiertenEintrag<IKunde>();
                        var telNr = BcKunde.BestimmeTelNrMobil(kunde);

                        RufeTelNrAn(telNr);

                        var benutzer = pQuelle.LiefereSelektiertenEintrag<TEmployee>();

                        RufeTelNrAn(benutzer?.StrPhoneMobile);
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.RufePrivatTelNrAn:
                    {
                        // The private number also goes through both the customer and the employee
                        // lookup in turn.
                        var kunde = pQuelle.LiefereSelektiertenEintrag<IKunde>();
                        var telNr = BcKunde.BestimmeTelNrPrivat(kunde);

                        RufeTelNrAn(telNr);

                        var benutzer = pQuelle.LiefereSelektiertenEintrag<TEmployee>();

                        RufeTelNrAn(benutzer?.StrPhonePrivate);
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.RufeInternTelNrAn:
                    {
                        // Internal numbers exist only on employees, so only the TEmployee lookup
                        // is used.
                        var benutzer = pQuelle.LiefereSelektiertenEintrag<TEmployee>();

                        RufeTelNrAn(benutzer?.StrPhoneInternal);
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.ZeigeWebseite:
                    {
                        var suchresultat = pQuelle.LiefereSelektiertenEintrag<ISuchresultat>();

                        ZeigeWebseite(suchresultat);
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageKopieren:
                    {
                        var suchresultat = pQuelle.LiefereSelektiertenEintrag<ISuchresultat>();

                        KopiereInZwischenablage(suchresultat);
                    }
                    break;

                // Adds the logged-in user of this controller's context to the team. A selection
                // that is not a TProject becomes null through the as cast, and
                // FügeBenutzerZuProjektTeamHinzu then returns at once.
                case ViewAktionAngefordertEventArgs.AktionWert.FügeAktuellenBenutzerZuProjektteamHinzu:
                    {
                        var suchresultat = pQuelle.LiefereSelektiertenEintrag<ISuchresultat>();

                        FügeBenutzerZuProjektTeamHinzu(mKontext.AngemeldeterBenutzer, suchresultat as TProject);
                    }
                    break;

                // When exactly one search result is selected, it is reloaded in mKontext,
                // refreshed from the store, and only its row is updated. Any other selection, for
                // example two entries or none, rebuilds the whole list through AktualisiereListe.
                case ViewAktionAngefordertEventArgs.AktionWert.BehandleDatenänderung:
                    {
                        var selektierteEinträge = pQuelle.LiefereSelektierteEinträge<IDatenObjekt>();

                        if (selektierteEinträge != null && selektierteEinträge.Count == 1 && selektierteEinträge[0] is ISuchresultat)
                        {
                            var eintrag = mKontext.Speicher.Lade(selektierteEinträge[0]);
                            mKontext.Speicher.Aktualisiere(eintrag);
                            mListeView.AktualisiereEintrag(eintrag);
                        }
                        else
                        {
                            AktualisiereListe();
                        }
                    }
                    break;

                // Double click takes the same detail path as Enter and Eigenschaften.
                case ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick:
                    pQuelle.Mauszeiger = Cursors.WaitCursor;
                    var suchresultatNew = pQuelle.LiefereSelektiertenEintrag<ISuchresultat>();
                    ZeigeDetail(suchresultatNew);
                    pQuelle.Mauszeiger = Cursors.Default;
                    break;

                // Selection changes are passed on only when they come from a SuchresultatGrid.
                // Requests from other sources, such as detail controllers subscribed in
                // ZeigeDetail, are dropped.
                case ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung:
                    if (pQuelle is SuchresultatGrid)
                    {
                        base.ViewHatAktionAngefordert(pQuelle, pArgumente);
                    }
                    break;

                // Every action not handled above falls back to the base controller.
                default:
                    base.ViewHatAktionAngefordert(pQuelle, pArgumente);
                    break;
            }

            mListeView.Mauszeiger = Cursors.Default;
            pQuelle.Mauszeiger = Cursors.Default;
        }

        /// <summary>Liefert alle für das Objekt gültigen Aktionen.</summary>
        /// <param name="pQuelle">Die Quelle.</param>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            // The base class's actions come first; the search-specific ones are added only when
            // exactly one entry is selected.
            List<ViewAktionAngefordertEventArgs.AktionWert> aktionen = base.LiefereGültigeAktionen(pQuelle);
            var selektierteEinträge = pQuelle.LiefereSelektierteEinträge<IDatenObjekt>();

            if (selektierteEinträge.Count == 1)
            {
                var suchResultat = selektierteEinträge[0] as ISuchresultat;

                // Eigenschaften is offered only if the logged-in user's access controller for this
                // result grants read access.
                if (mKontext.AngemeldeterBenutzer.LiefereZugriffsController(suchResultat).Lesen)
                {
                    aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften);
                }
                
                // Type-specific actions follow. Projects get take-over and join-team actions, and
                // organizations and contacts get the clipboard copy.
                switch (suchResultat.SuchresultatTyp)
                {
                    case SuchresultatTyp.Projekt:
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeSelektion);
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.FügeAktuellenBenutzerZuProjektteamHinzu);

                        // Duplication also needs the Neu right on projects, so a user who may not
                        // create projects cannot copy one.
                        if (mKontext.AngemeldeterBenutzer.ZugriffProjekte.Neu)
                        {
                            aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ProjektDuplizieren);
                        }
                        break;

                    case SuchresultatTyp.Organisation:
                    case SuchresultatTyp.Kontakt:
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageKopieren);
                        break;

                    default:
                        break;
                }

                // Each concrete type adds a call, mail or web action only for fields that are not
                // null, empty or whitespace. For example, a contact with only a mobile number gets
                // RufeMobilTelNrAn and none of the other phone or mail actions.
                if (suchResultat is TOrganization organisation)
                {
                    if (!string.IsNullOrWhiteSpace(organisation.Telefon))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.RufeHauptTelNrAn);
                    }
                    if (!string.IsNullOrWhiteSpace(organisation.EMailAdresseGeschäft))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailGeschäft);
                    }
                    if (!string.IsNullOrWhiteSpace(organisation.Webseite))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeWebseite);
                    }
                }

                // Contacts have the widest set: main, direct, mobile and private phone, business
                // and private mail, and website.
                if (suchResultat is TContact kontakt)
                {
                    if (!string.IsNullOrWhiteSpace(kontakt.StrPhone))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.RufeHauptTelNrAn);
                    }
                    if (!string.IsNullOrWhiteSpace(kontakt.StrPhoneDirect))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.RufeDirektTelNrAn);
                    }
                    if (!string.IsNullOrWhiteSpace(kontakt.StrPhoneMobile))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.RufeMobilTelNrAn);
                    }
                    if (!string.IsNullOrWhiteSpace(kontakt.StrPhonePrivate))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.RufePrivatTelNrAn);
                    }
                    if (!string.IsNullOrWhiteSpace(kontakt.EMailAdresseGeschäft))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailGeschäft);
                    }
                    if (!string.IsNullOrWhiteSpace(kontakt.EMailAdressePrivat))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailPrivat);
                    }
                    if (!string.IsNullOrWhiteSpace(kontakt.Webseite))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeWebseite);
                    }
                }

                // Employees have no main number; their phone actions are direct, internal, mobile
                // and private, plus mail and website.
                if (suchResultat is TEmployee benutzer)
                {
                    if (!string.IsNullOrWhiteSpace(benutzer.StrPhoneDirect))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.RufeDirektTelNrAn);
                    }
                    if (!string.IsNullOrWhiteSpace(benutzer.StrPhoneInternal))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.RufeInternTelNrAn);
                    }
                    if (!string.IsNullOrWhiteSpace(benutzer.StrPhoneMobile))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.RufeMobilTelNrAn);
                    }
                    if (!string.IsNullOrWhiteSpace(benutzer.StrPhonePrivate))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.RufePrivatTelNrAn);
                    }
                    if (!string.IsNullOrWhiteSpace(benutzer.EMailAdresseGeschäft))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailGeschäft);
                    }
                    if (!string.IsNullOrWhiteSpace(benutzer.EMailAdressePrivat))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SendeEMailPrivat);
                    }
                    if (!string.IsNullOrWhiteSpace(benutzer.Webseite))
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeWebseite);
                    }
                }

                // This check must run after all specific actions are added, because it looks at
                // the finished list. When UIHilfsfunktionen.IstEinTelefonAnrufInAktionen reports a
                // call action in it, the generic RufeTelNrAn action is added as well.
                if (UIHilfsfunktionen.IstEinTelefonAnrufInAktionen(aktionen))
                {
                    aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.RufeTelNrAn);
                }
            }

            return aktionen;
        }

        #endregion Behandlung Event 'FordertAktionAn'

        /*
         * An dieser Stelle sollten keine Änderungen vorgenommen werden.
         * Komplexe Implementierungsdetails sind in [private] Methoden unterzubringen.
         */

        #region Implementierung des GUI-Controllers allgemein

        /// <summary>Erzeugt den Detaildialog.</summary>
        /// <returns>Der erzeugte Detaildialog.</returns>
        protected override IView ErzeugeDetailDialog()
        {
            throw new NotImplementedException();
        }

        /// <summary>Zeigt den Hauptdetaildialog an.</summary>
        /// <param name="pDetailDialogView">Der Detaildialog.</param>
        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            throw new NotImplementedException();
        }

        /// <summary>Liefert den Titel des Detaildialoges.</summary>
        /// <param name="pObjekt">Das anzuzeigende Objekt.</param>
        /// <returns>Der Titel des Dialoges.</returns>
        protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
        {
            throw new NotImplementedException();
        }

        #endregion Implementierung des GUI-Controllers allgemein

        #region Aktionen

        /// <summary>
        /// An empty address is reported to the user as a KontaktException with
        /// EMailAdresseUnbekannt instead of being thrown. A non-empty address is completed by
        /// KomplettiereMailAdresse and handed to StarteProgrammZuDatei. The finally block resets
        /// the cursor in both cases.
        /// </summary>
        private void SendeEMail(IView pBesitzer, string pEMailAdresse)
        {
            try
            {
                mListeView.Mauszeiger = Cursors.WaitCursor;
                if (string.IsNullOrEmpty(pEMailAdresse))
                {
                    var ex = new KontaktException(ExDetail.EMailAdresseUnbekannt);
                    Meldungen.ZeigeBusExceptionMeldung(pBesitzer, ex);
                }
                else
                {
                    pEMailAdresse = HilfsFunktionen.KomplettiereMailAdresse(pEMailAdresse);
                    HilfsFunktionen.StarteProgrammZuDatei(pEMailAdresse, null);
                }
            }
            finally
            {
                mListeView.Mauszeiger = Cursors.Default;
            }
        }

        /// <summary>Sendet eine E-Mail an die Geschäfts-Adresse.</summary>
        /// <param name="pSuchresultat">Der Selektierte Eintrag in der Suchanzeige.</param>
        private void SendeEMailGeschäft(ISuchresultat pSuchresultat)
        {
            try
            {
                mListeView.Mauszeiger = Cursors.WaitCursor;
                // Organizations get their business address from BcKunde. All other results go
                // through the person controller that the factory returns for the result.
                if (pSuchresultat is TOrganization)
                {
                    var person = BcKunde.BestimmeEMailGeschäft(pSuchresultat as IKunde);
                    SendeEMail(mListeView, person);
                }
                else
                {
                    // If the factory gives no IGuiControllerPerson for this result, the method
                    // returns without sending; the finally block still resets the cursor.
                    if (!(GuiControllerFactory.LiefereGuiController(mKontext, pSuchresultat) is IGuiControllerPerson controllerPerson))
                    {
                        return;
                    }

                    controllerPerson.SendeEMailGeschäft(pSuchresultat as IPerson, mListeView);
                }
            }
            finally
            {
                mListeView.Mauszeiger = Cursors.Default;
            }
        }

        /// <summary>Sendet eine E-Mail an die Privat-Adresse.</summary>
        /// <param name="pSuchresultat">Der Selektierte Eintrag in der Suchanzeige.</param>
        private void SendeEMailPrivat(ISuchresultat pSuchresultat)
        {
            mListeView.Mauszeiger = Cursors.WaitCursor;
            // Private mail is sent only through a person controller; for other result types
            // nothing happens.
            if (GuiControllerFactory.LiefereGuiController(mKontext, pSuchresultat) is IGuiControllerPerson controllerPerson)
            {
                controllerPerson.SendeEMailPrivat(pSuchresultat as IPerson, mListeView);
            }
            mListeView.Mauszeiger = Cursors.Default;
        }

        /// <summary>Ruft eine Person an.</summary>
        /// <param name="pTelNr">Die TelNr.</param>
        private void RufeTelNrAn(string pTelNr)
        {
            // A null or blank number ends the call before the cursor is changed, so callers can
            // pass lookup results without checking them first.
            if (string.IsNullOrWhiteSpace(pTelNr))
            {
                return;
            }
            try
            {
                mListeView.Mauszeiger = Cursors.WaitCursor;
                // The number is first turned into a call string and then opened through
                // StarteProgrammZuDatei; the finally block resets the cursor even if starting
                // fails.
                pTelNr = HilfsFunktionen.KomplettiereTelefonAufruf(pTelNr);
                HilfsFunktionen.StarteProgrammZuDatei(pTelNr, null);
            }
            finally
            {
                mListeView.Mauszeiger = Cursors.Default;
            }
        }

        /// <summary>Zeigt die Webseite einer Gegenpartei in einem Webbrowser.</summary>
        /// <param name="pSuchresultat">Der Selektierte Eintrag in der Suchanzeige.</param>
        private void ZeigeWebseite(ISuchresultat pSuchresultat)
        {
            mListeView.Mauszeiger = Cursors.WaitCursor;
            // The website is shown only when the factory returns a customer controller for the
            // result; for other results nothing is opened.
            if (GuiControllerFactory.LiefereGuiController(mKontext, pSuchresultat) is IGuiControllerKunde controllerKunde)
            {
                controllerKunde.ZeigeWebseite(pSuchresultat as IKunde, mListeView);
            }
            mListeView.Mauszeiger = Cursors.Default;
        }

        /// <summary>Kopiert die Kundendaten in die Zwischenablage.</summary>
        /// <param name="pSuchresultat">Der Selektierte Eintrag in der Suchanzeige.</param>
        private void KopiereInZwischenablage(ISuchresultat pSuchresultat)
        {
            mListeView.Mauszeiger = Cursors.WaitCursor;
            // Copying to the clipboard goes through the customer controller for the result, as
            // with the website.
            if (GuiControllerFactory.LiefereGuiController(mKontext, pSuchresultat) is IGuiControllerKunde controllerKunde)
            {
                controllerKunde.KopiereInZwischenablage(pSuchresultat as IKunde, mListeView);
            }
            mListeView.Mauszeiger = Cursors.Default;
        }

        /// <summary>Fügt einen Benutzer zu einem Projektteam hinzu.</summary>
        /// <param name="pBenutzer">Der Benutzer.</param>
        /// <param name="pZuProjekt">Der Projekt.</param>
        private void FügeBenutzerZuProjektTeamHinzu(IBenutzer pBenutzer, TProject pZuProjekt)
        {
            // A missing user or a selection that is not a project ends the call without any
            // change.
            if (pBenutzer == null || pZuProjekt == null)
            {
                return;
            }

            // A short-lived project controller on the list's own context mKontext does the work,
            // and it is disposed right after the call.
            GuiControllerProjekte guiC = new GuiControllerProjekte(mKontext);
            guiC.FügeBenutzerZuProjektteamHinzu(pBenutzer, pZuProjekt, mListeView);
            guiC.Dispose();
            mListeView.Mauszeiger = Cursors.Default;
        }

        #endregion Aktionen
    }
}
