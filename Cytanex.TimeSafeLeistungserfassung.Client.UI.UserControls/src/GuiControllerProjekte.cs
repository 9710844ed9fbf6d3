/*
 * Manages projects in a project tree or list view. It decides which data type the current
 * selection stands for and reloads the projects, with their activities, under the current filter
 * criteria while keeping the selection. In the tree it opens detail dialogs for the node the user
 * selected. New projects and project templates are built from the shared organisation, contact and
 * template fields; ZeigeProjektvorlageSelektion fills the template field before a new project is
 * created. Two flags, set around saving, decide whether FühreAktionenVorDemSpeichernDurch skips
 * its check that a project has a customer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using BasisForms = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;


using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class GuiControllerProjekte : GuiControllerBasis, IGuiControllerProjekte
    {
        #region private Datenelemente

        IDatenObjekt mObjektInZwischenablage = null;
        /// <summary>
        /// Inputs for BcProjekt.ErzeugeProjekt and ErzeugeProjektvorlage; each may be null, and
        /// ErzeugeEintrag tests the contact and the template for null before using them.
        /// </summary>
        TOrganization mOrganisationFürNeuesProjekt;
        TContact mKontaktFürNeuesProjekt;
        /// <summary>
        /// Set by ZeigeProjektvorlageSelektion, which first resets it to null, so a new project
        /// only uses a template chosen in the latest selection dialog.
        /// </summary>
        TProject mVorlageFürNeuesProjekt;

        bool mMerkeLetzteAktion;

        /// <summary>
        /// While true, FühreAktionenVorDemSpeichernDurch returns before the customer check.
        /// </summary>
        bool mSpeichernVorKundenselektion;
        /// <summary>
        /// True only for the duration of the Speichern call in ErzeugeEintrag, so saving a project
        /// just created from a template does not ask for a customer that is assigned later.
        /// </summary>
        bool mAblaufNeuesProjektAusVorlage;

        private int? mAnzahlZusätzlicheFelder = null;

        #endregion

        #region public Ereignisse

        /// <summary>
        /// Passes null for both the filter view and the list view.
        /// </summary>
        public GuiControllerProjekte(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerProjekte(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        /// <summary>
        /// Defaults the list usage to AnzeigenBearbeiten, which enables the detail dialogs in
        /// BehandleListeKeyDown.
        /// </summary>
        public GuiControllerProjekte(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        ViewAktionAngefordertEventArgs.AktionWert mZwischenablageAktion = ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageKopieren;


        public GuiControllerProjekte(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListenVerwendung)
            : base(pKontext, pFilterView, pListeView, pListenVerwendung, false)
        {
            // True only when the list view is a ProjektBaum; a null list view gives false, because
            // "is" on null yields false.
            mMerkeLetzteAktion = (pListeView is ProjektBaum);
        }

        #endregion

        #region Props: Typen

        /// <summary>
        /// Depends on the current selection: nothing selected gives TProject, a customer node gives
        /// IKunde, and any other entry gives the base type that the store reports for it.
        /// </summary>
        public override Type TypVerwalteteObjekte
        {
            get
            {
                IDatenObjekt lElementImBaum = mListeView.LiefereSelektiertenEintrag<IDatenObjekt>();

                if ((lElementImBaum == null))
                {
                    return typeof(TProject);
                }

                if ((lElementImBaum is IKunde))
                {
                    // Es wurde auf 'Alle Kunden' geklickt.
                    // In diesem Fall kann mit reiner Kundenselektion gearbeitet werden
                    // und es werden keine Projekte geladen
                    return typeof(IKunde);
                }

                return mKontext.Speicher.LiefereBasisTyp(lElementImBaum);
            }
        }

        #endregion

        #region Methoden: AktualisiereListe

        /// <summary>
        /// Maps the selected entry to the kind of filter criterion: a customer gives KundeID, an
        /// activity (TTask) gives Aktivität, and nothing selected or any other entry, projects
        /// included, gives Undefiniert.
        /// </summary>
        protected override FilterkriteriumArt LiefereFilterkriteriumArtVerwaltetesObjekt()
        {
            IDatenObjekt lDatenobjekt = mListeView.LiefereSelektiertenEintrag<IDatenObjekt>();

            if (lDatenobjekt == null)
            {
                return FilterkriteriumArt.Undefiniert;
            }

            if (lDatenobjekt is IKunde)
            {
                return FilterkriteriumArt.KundeID;
            }

            if (lDatenobjekt is TTask)
            {
                return FilterkriteriumArt.Aktivität;
            }

            return FilterkriteriumArt.Undefiniert;
        }

        /// <summary>
        /// The three guards leave the view untouched when it is missing, being disposed or already
        /// detached from its parent, so no data is loaded into a dead control.
        /// </summary>
        public override void AktualisiereListe()
        {
            if (mListeView == null)
            {
                return;
            }

            if (mListeView.Control.Disposing)
            {
                return;
            }

            if (mListeView.Control.Parent == null)
            {
                // Das Control wurde freigegeben, bevor die Behandlung für Deaktivieren ausgeführt wurde
                return;
            }

            // The current selection (of any type, not only a customer) is kept here because
            // SetzeDatenquelle replaces all entries; it is selected again afterwards.
            IDatenObjekt kundeKopie = mListeView.LiefereSelektiertenEintrag<IDatenObjekt>();

            var lIstBaum = mListeView is ProjektBaum;


            Filterkriterien criteria = FilterView.LiefereFilterKriterien();

            // Projects are loaded together with their activities, so the tree can show activity
            // nodes without loading them again.
            var lProjekte = BcProjekt.Liefere(mKontext, criteria, IncludeTabelle.Aktivitäten);

            mListeView.SetzeDatenquelle(lProjekte);

            // With no previous selection the first entry is chosen; otherwise the old entry is
            // looked up in the new data.
            if (kundeKopie == null)
            {
                mListeView.SelektiereErstenEintrag();
            }
            else
            {
                mListeView.SelektiereEintrag(kundeKopie);
            }

            if (mListeView.LiefereSelektiertenEintrag<IDatenObjekt>() == null)
            {
                // Der bisher selektierte Eintrag ist nicht mehr vorhanden, daher wird der erste Eintrag selektiert

                mListeView.SelektiereErstenEintrag();
            }

            // A tree runs the base selection-change handling directly, while a plain list only
            // raises ListeGeändert for its listeners.
            if (lIstBaum)
            {
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
            }
            else
            {
                OnAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ListeGeändert));
            }
        }

        #endregion

        #region Methoden: Kontexmenü im Baum + EscCommand

        /// <summary>
        /// Behaviour depends on the list usage. In edit mode a key opens the detail dialog for the
        /// selected node. In the selection dialogs Enter closes the dialog. For member lists keys
        /// are ignored.
        /// </summary>
        protected override void BehandleListeKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (mListeVerwendung)
            {
                case ListeViewVerwendung.AnzeigenBearbeiten:
                    {
                        IListeView lTreeView = sender as IListeView;

                        if (lTreeView == null)
                        {
                            return;
                        }

                        IBaumknoten lSelektiertenKnoten = lTreeView.LiefereSelektiertenEintrag<IBaumknoten>();

                        if (lSelektiertenKnoten == null)
                        {
                            return;
                        }

                        // Project nodes pass every key to the base handling, but other nodes react
                        // only to Enter; for example, Delete on an activity node returns here,
                        // while Enter on it opens the activity detail.
                        if (lSelektiertenKnoten.KnotenArt != BaumknotenArt.Projekt &&
                            e.KeyCode != Keys.Enter)
                        {
                            return;
                        }

                        // The wait cursor is set back to Default after the switch, once the detail
                        // dialog has returned.
                        lTreeView.Mauszeiger = Cursors.WaitCursor;

                        switch (lSelektiertenKnoten.KnotenArt)
                        {
                            case BaumknotenArt.Kunde:

                                // The node is cast to IKunde to read its customer type; an
                                // undefined customer type opens nothing.
                                switch (((IKunde)lSelektiertenKnoten).KundenTyp)
                                {
                                    case KundenTyp.Undefiniert:
                                        break;

                                    case KundenTyp.Organisation:
                                        // Each detail dialog works in its own new context built
                                        // from WinUI.KontextDaten, disposed when the dialog
                                        // closes, and the entity is loaded again by ID in that
                                        // context instead of using the tree node object.
                                        using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                                        {
                                            using (GuiControllerOrganisationen lGuiControllerDetails = new GuiControllerOrganisationen(lKontext))
                                            {
                                                // The handler is attached before ZeigeDetail and
                                                // removed after it, so action requests from the
                                                // detail controller reach this controller only while
                                                // its dialog is open.
                                                lGuiControllerDetails.FordertAktionAn += lGuiControllerDetails_FordertAktionAn;

                                                TOrganization organisation = BcOrganisation.Liefere(lKontext, lSelektiertenKnoten.ID);

                                                lGuiControllerDetails.ZeigeDetail(organisation, lTreeView, false, false);

                                                lGuiControllerDetails.FordertAktionAn -= lGuiControllerDetails_FordertAktionAn;
                                            }
                                        }
                                        break;

                                    case KundenTyp.Kontakt:
                                        using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                                        {
                                            using (GuiControllerKontakte lGuiControllerDetails = new GuiControllerKontakte(lKontext))
                                            {
                                                lGuiControllerDetails.FordertAktionAn += lGuiControllerDetails_FordertAktionAn;

                                                TContact kontakt = BcKontakt.Liefere(lKontext, lSelektiertenKnoten.ID);

                                                lGuiControllerDetails.ZeigeDetail(kontakt, lTreeView, false, false);

                                                lGuiControllerDetails.FordertAktionAn -= lGuiControllerDetails_FordertAktionAn;
                                            }
                                        }
                                        break;
                                }
                                break;

                            case BaumknotenArt.Projekt:
                                base.BehandleListeKeyDown(sender, e);
                                break;

                            case BaumknotenArt.ProjektOrdner:
                            case BaumknotenArt.ProjektDokument:
                                {
                                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                                    {
                                        // The node is reloaded as TProjectDocument by its ID in
                                        // the new context, and the project it belongs to is handed
                                        // to the folder and document controller.
                                        TProjectDocument lOrdnerDokument = lSelektiertenKnoten as TProjectDocument;
                                        TProjectDocument lOrdnerDokument2 = BcProjektOrdnerDokument.Liefere(lKontext, lOrdnerDokument.ID);

                                        using (GuiControllerProjektOrdnerDokumente lGuiControllerDetails = new GuiControllerProjektOrdnerDokumente(lKontext, lOrdnerDokument2.TProject))
                                        {
                                            lGuiControllerDetails.FordertAktionAn += lGuiControllerDetails_FordertAktionAn;
                                            lGuiControllerDetails.ZeigeDetail(lOrdnerDokument2, lTreeView, false, false);

                                            lGuiControllerDetails.FordertAktionAn -= lGuiControllerDetails_FordertAktionAn;
                                        }
                                    }
                                }
                                break;

                            case BaumknotenArt.Aktivität:
                                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                                {
                                    using (GuiControllerAktivitäten lGuiControllerDetails = new GuiControllerAktivitäten(lKontext))
                                    {
                                        lGuiControllerDetails.FordertAktionAn += lGuiControllerDetails_FordertAktionAn;

                                        TTask task = BcAktivität.Liefere(lKontext, lSelektiertenKnoten.ID);

                                        lGuiControllerDetails.ZeigeDetail(task, lTreeView, false, false);

                                        lGuiControllerDetails.FordertAktionAn -= lGuiControllerDetails_FordertAktionAn;
                                    }
                                }
                                break;

                            case BaumknotenArt.AktivitätVerlauf:
                                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                                {
                                    using (GuiControllerAktivitäten lGuiControllerDetails = new GuiControllerAktivitäten(lKontext))
                                    {
                                        lGuiControllerDetails.FordertAktionAn += lGuiControllerDetails_FordertAktionAn;

                                        // A history step is loaded by its GuidID, and the detail
                                        // dialog shows the activity it belongs to, not the step
                                        // itself.
                                        Aktivitaetsschritt lSchritt = BcAktivitätsschritt.Liefere(lKontext, ((Aktivitaetsschritt)lSelektiertenKnoten).GuidID);

                                        lGuiControllerDetails.ZeigeDetail(lSchritt.Aktivität, lTreeView, false, false);

                                        lGuiControllerDetails.FordertAktionAn -= lGuiControllerDetails_FordertAktionAn;
                                    }
                                }
                                break;

                            case BaumknotenArt.AktivitätVerlaufDokument:
                                // A history document is shown directly, with no new context and no
                                // detail controller.
                                ZeigeDokument(lSelektiertenKnoten as Dokument, lTreeView);
                                break;

                        }

                        lTreeView.Mauszeiger = Cursors.Default;
                    }
                    break;

                case ListeViewVerwendung.EinzelSelektion:
                case ListeViewVerwendung.CheckboxSelektion:
                    // In single and checkbox selection, Enter closes the surrounding dialog
                    // through UIHilfsfunktionen.
                    if (e.KeyCode == Keys.Enter)
                    {
                        UIHilfsfunktionen.SchliesseDialog(sender);
                    }
                    break;

                case ListeViewVerwendung.MitgliedNichtMitglied:
                    break;

                default:
                    // Any list usage not handled above throws, naming the usage in the message.
                    throw new Exception(String.Format("Die Listenverwendung '{0}' wurde nicht behandelt", mListeVerwendung));
            }
        }

        #endregion

        #region Methoden: zus. Attribute

        /// <summary>
        /// Returns the TProject behind a VMProjekt view model, otherwise the object itself if it is
        /// a TProject, and null for every other type.
        /// </summary>
        protected override IZusätzlicheAttributDefinition LiefereObjektMitZusätzlichenAttributen(IDatenObjekt pDatenObjekt)
        {
            VMProjekt lProjektBasis = pDatenObjekt as VMProjekt;

            if (lProjektBasis != null)
            {
                return lProjektBasis.LiefereProjekt();
            }

            return pDatenObjekt as TProject;
        }

        #endregion

        #region Methoden: ErzeugeEintrag, LiefereAnzahlExportFelder

        /// <summary>
        /// Same as ErzeugeEintrag(null); the new project comes only from the organisation, contact
        /// and template fields.
        /// </summary>
        public override IDatenObjekt ErzeugeEintrag()
        {
            return ErzeugeEintrag(null);
        }

        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            // Builds the project from the organisation, contact and template chosen before; any of
            // them may be null.
            TProject lNeuesProjekt = BcProjekt.ErzeugeProjekt(mKontext, mOrganisationFürNeuesProjekt, mKontaktFürNeuesProjekt, mVorlageFürNeuesProjekt);

            if (mKontaktFürNeuesProjekt != null)
            {
                // Aktivitäten des Kontakts, die keinem Projekt zugewiesen sind,
                // werden auf Wunsch dem neuen Projekt zugewiesen.
                Filterkriterien criteria = Filterkriterien.LeereListe;
                // The criteria select the contact's activities that have no project yet; they are
                // loaded without related tables.
                criteria.FügeHinzu(FilterkriteriumArt.Kontakt, mKontaktFürNeuesProjekt.ID);
                criteria.FügeHinzu(FilterkriteriumArt.AktivitätenOhneProjekt, true);

                List<TTask> lTasks = BcAktivität.Liefere(mKontext, criteria, IncludeTabelle.KEINE);

                // The question is asked only if such activities exist, because Any short-circuits;
                // on Ja every one of them is linked to the new project.
                if (lTasks.Any() && Meldungen.ZeigeJaNeinMeldung(null, Strings.AktivitätenZuProjektZuweisen) == MsgBoxJaNeinAntwort.Ja)
                {
                    foreach (var lTask in lTasks)
                    {
                        lTask.TProject = lNeuesProjekt;
                    }
                }
            }

            if (mVorlageFürNeuesProjekt != null)
            {
                // Hat die Vorlage Pauschalen, Honoraraufträge oder Akontoeinträge,
                // wird das neue Projekt sofort gespeichert.

                if (mVorlageFürNeuesProjekt.Pauschalen.Any() || mVorlageFürNeuesProjekt.Honoraraufträge.Any()
                    || mVorlageFürNeuesProjekt.Akontoeinträge.Any())
                {
                    // The flag is raised only around this Speichern call, so the customer check in
                    // FühreAktionenVorDemSpeichernDurch is skipped for this save.
                    mAblaufNeuesProjektAusVorlage = true;
                    Speichern(lNeuesProjekt, mListeView);
                    mAblaufNeuesProjektAusVorlage = false;
                }
            }

            return lNeuesProjekt;
        }

        /// <summary>
        /// Builds a template from the same three fields as ErzeugeEintrag; the catch block rethrows
        /// any exception unchanged.
        /// </summary>
        public TProject ErzeugeProjektvorlage()
        {
            try
            {
                var objekt = BcProjekt.ErzeugeProjektvorlage(mKontext, mOrganisationFürNeuesProjekt, mKontaktFürNeuesProjekt, mVorlageFürNeuesProjekt);
                return objekt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DialogResult ZeigeProjektvorlageSelektion(IView pQuelle)
        {
            // Cleared first, so that with no templates, or no row selected, a new project is
            // created without a template.
            mVorlageFürNeuesProjekt = null;

            Filterkriterien criteria = Filterkriterien.LeereListe;
            // Only projects whose status is Projektvorlage are loaded as templates.
            criteria.FügeHinzu(FilterkriteriumArt.ProjektStatus, (int)ProjektStatus.Konstanten.Projektvorlage);

            List<TProject> lVorlagen = BcProjekt.Liefere(mKontext, criteria, IncludeTabelle.Aktivitäten);

            // With no templates no dialog is shown and OK is returned, so project creation goes on
            // without a template.
            if (lVorlagen.Count > 0)
            {
                lVorlagen = BcProjekt.Sortiere(lVorlagen);

                using (ProjektvorlageSelektion lVorlagenSelektion = new ProjektvorlageSelektion())
                {
                    // The dialog is activated before it gets its data and is shown, and
                    // deactivated after it closes.
                    lVorlagenSelektion.Aktivieren(pQuelle);

                    lVorlagenSelektion.SetzeDatenquelle(lVorlagen);

                    var lAntwort = lVorlagenSelektion.ShowDialog(pQuelle);

                    // The selected template is stored whatever the dialog answer is; the caller
                    // has to check the returned DialogResult.
                    mVorlageFürNeuesProjekt = lVorlagenSelektion.LiefereSelektiertenEintrag<TProject>();

                    lVorlagenSelektion.DeAktivieren();

                    return lAntwort;
                }
            }

            return DialogResult.OK;
        }

        #endregion

        /// <summary>
        /// Checks in this order: not a project, the save-before-customer flag, template status and
        /// the from-template flag each return early; only then is the customer type checked.
        /// </summary>
        protected override void FühreAktionenVorDemSpeichernDurch(IDatenObjekt pObjekt, IView pQuelle)
        {
            TProject lTemp = pObjekt as TProject;

            if (lTemp == null)
            {
                return;
            }

            if (mSpeichernVorKundenselektion)
            {
                return;
            }

            if (lTemp.Status.Wert == ProjektStatus.Konstanten.Projektvorlage)
            {
                // Eine Projektvorlage benötigt keinen Kunden.
                return;
            }

            if (mAblaufNeuesProjektAusVorlage)
            {
                // Diese Prüfung kann nicht ausgeführt werden, während ein Neues Projekt aus Vorlage angelegt wird.
                // Der Kunde wird erst in einem weiteren Schritt vergeben.
                return;
            }

            // For a project whose customer type is undefined, the user is warned and asked whether
            // to go on. Any answer other than Ja throws AllgemeineException with
            // Projektspeicherung_kein_Kunde, which reaches the code that called the save.
            if (lTemp.Kunde.KundenTyp == KundenTyp.Undefiniert)
            {
                String meldung = Strings.ProjektWarnungKeinKunde;
                // Two line breaks separate the warning from the question whether to continue.
                meldung += Environment.NewLine + Environment.NewLine + Strings.MeldungWeiterfahren;
                if (Meldungen.ZeigeJaNeinMeldung(pQuelle, meldung) != MsgBoxJaNeinAntwort.Ja)
                {
                    throw new AllgemeineException(AllgemeineException.ExDetail.Projektspeicherung_kein_Kunde, (Exception)null);
                }
            }
        }
    }
}
