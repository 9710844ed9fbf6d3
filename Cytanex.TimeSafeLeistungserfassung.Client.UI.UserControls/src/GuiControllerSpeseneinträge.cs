/*
 * Manages a list of expense entries on top of GuiControllerStammdatenListe. Its overrides supply
 * the loading by filter, the business component, creation, deletion, access rights and the
 * SpeseneintragDetail detail view. A new entry takes its project, or the defaults of a template
 * entry, from the object it is created from. LiefereGültigeAktionen adds the VAT key and revenue
 * account actions from the rights on the main object. Copy, select all, properties, internal
 * billing and rebooking are added only for the list view, and depend on the selection and the
 * user's rights. ViewHatAktionAngefordert handles new, copy-and-new and internal billing itself
 * and passes all other actions to the base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Liste der Spesenleistungen; jede wird im Detail-Dialog bearbeitet.
    /// </summary>
    public class GuiControllerSpeseneinträge : GuiControllerStammdatenListe<TExpenseService>
    {
        public GuiControllerSpeseneinträge(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerSpeseneinträge(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerSpeseneinträge(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        public GuiControllerSpeseneinträge(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TExpenseService> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Loads the entries for the filter criteria through this controller's context.
            return BcSpeseneintrag.Liefere(mKontext, pFilterkriterien);
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcSpeseneintrag(mKontext);
        }

        protected override TExpenseService ErzeugeNeuenEintrag()
        {
            return BcSpeseneintrag.Erzeuge(mKontext);
        }

        /// <summary>
        /// Ein neuer Speseneintrag gehört zum Projekt des Ausgangsobjekts, eines Knotens des Projektbaums (Projekt, Gruppe, Tätigkeit)
        /// oder des im Detail gezeigten Speseneintrags, von dem er mit gewählter Spesenart auch die Vorgaben übernimmt.
        /// </summary>
        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            TExpenseService lEintrag = pAusObjekt as TExpenseService;
            // An expense entry with a master expense is copied with its defaults, and the project
            // chain below is skipped. An entry without one falls through and only lends its
            // TProject.
            if (lEintrag?.TMasterExpense != null)
            {
                return BcSpeseneintrag.Erzeuge(mKontext, lEintrag, false);
            }
            // The sources are tried in order: project, activity, structure, then expense entry.
            // For example, an activity passed in yields its project through TProject().
            TProject lProjekt = pAusObjekt as TProject ?? (pAusObjekt as TActivity)?.TProject() ?? (pAusObjekt as TStructure)?.TProject ?? lEintrag?.TProject;
            // With no project found, the base creates a plain new entry. Otherwise the project is
            // fetched into this controller's context before the entry is created.
            return lProjekt == null ? ErzeugeEintrag() : BcSpeseneintrag.Erzeuge(mKontext, mKontext.Speicher.Liefere<TProject>(lProjekt));
        }

        protected override void Lösche(TExpenseService pEintrag)
        {
            BcSpeseneintrag.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The same short question is asked whether one entry or several are deleted.
            return string.Format("{0}?", Strings.Löschen);
        }

        protected override IZugriffsController Zugriff
        {
            // The access to expense entries follows the user's rights on services, not the rights
            // on expense billing.
            get { return mKontext.AngemeldeterBenutzer.ZugriffLeistungen; }
        }

        public override bool HatDetailDialog
        {
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            return new DetailDialog();
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            ZeigeDetailView<SpeseneintragDetail>(pDetailDialogView);
        }

        /// <summary>
        /// Im Detail zeigt und ändert der Benutzer MWST-Schlüssel und Ertragskonto des Eintrags nach seinen Rechten darauf.
        /// </summary>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = base.LiefereGültigeAktionen(pQuelle);
            // When the main object's access controller is not a service controller, none of the
            // VAT key or revenue account actions are added. The change rights count only inside
            // the read right.
            IZugriffsControllerLeistungen lZugriff = mZugriffsControllerHauptObjekt as IZugriffsControllerLeistungen;
            if (lZugriff != null && lZugriff.LesenMWSTSchlüsselErtragskonto)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.LesenMWSTSchlüsselErtragskonto);
                if (lZugriff.ÄndernMWSTSchlüssel)
                {
                    // The right to change the VAT key also allows removing the assignment to it.
                    lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ÄndernMWSTSchlüssel);
                    lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.LöscheZuweisungZuMWSTSchlüssel);
                }
                if (lZugriff.ÄndernErtragskonto)
                {
                    lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ÄndernErtragskonto);
                }
            }
            List<TExpenseService> lSelektiert = pQuelle.LiefereSelektierteEinträge<TExpenseService>();
            // Each ReferenceEquals check limits an action to the list view, so a detail view
            // asking for its actions never gets these.
            if (ReferenceEquals(pQuelle, mListeView) && lSelektiert.Count == 1 && mKontext.AngemeldeterBenutzer.LiefereZugriffsController<IZugriffsControllerLeistungen>(lSelektiert[0]).KopierenUndNeu)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.KopierenUndNeuerSpeseneintrag);
            }
            // As for the fees (GuiControllerHonorare): select all once the list has entries, Eigenschaften for exactly one readable entry.
            if (ReferenceEquals(pQuelle, mListeView) && pQuelle.LiefereEinträge<IDatenObjekt>().Count > 0)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge);
            }
            if (ReferenceEquals(pQuelle, mListeView) && lSelektiert.Count == 1 && mKontext.AngemeldeterBenutzer.LiefereZugriffsController<IZugriffsControllerLeistungen>(lSelektiert[0]).Lesen)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften);
            }
            // Internal billing depends on the user's general expense billing right, checked once
            // rather than for each selected entry.
            if (ReferenceEquals(pQuelle, mListeView) && lSelektiert.Count > 0 && mKontext.AngemeldeterBenutzer.ZugriffSpesenabrechung.Ändern)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.InternAbrechnen);
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.InterneAbrechnungZurücksetzen);
            }
            // Umbuchen, wenn der Benutzer jeden selektierten Eintrag umbuchen darf (wie die Leistungen der Leistungserfassung).
            if (ReferenceEquals(pQuelle, mListeView) && lSelektiert.Count > 0
                && lSelektiert.All(x => mKontext.AngemeldeterBenutzer.LiefereZugriffsController<IZugriffsControllerLeistungen>(x).Umbuchbar))
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Umbuchen);
            }
            return lAktionen;
        }

        /// <summary>
        /// Nach dem Laden zeigt das Kontextmenu der Liste die Aktionen, die für die behaltene Selektion gültig sind.
        /// </summary>
        public override void AktualisiereListe()
        {
            // The base reloads the entries first. The actions are set afterwards so they match the
            // selection that remains after reloading.
            base.AktualisiereListe();
            if (mListeView != null)
            {
                SetzeGültigeAktionen(mListeView);
            }
        }

        /// <summary>
        /// NeuerSpeseneintrag wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// KopierenUndNeuerSpeseneintrag zeigt eine Kopie des selektierten Eintrags im Detail, in einem eigenen Kontext wie ein neuer Eintrag.
        /// InternAbrechnen und InterneAbrechnungZurücksetzen setzen bzw. löschen bei den selektierten Einträgen das Datum der internen Abrechnung.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerSpeseneintrag)
            {
                // The request is handed to the base as a plain Neu on the list view, even when it
                // came from another view.
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                return;
            }
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.KopierenUndNeuerSpeseneintrag)
            {
                // The copy is edited in a new context of its own, which is disposed with its
                // controller when the detail closes. An unsaved copy therefore leaves this
                // controller's context untouched.
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                using (GuiControllerSpeseneinträge lGuiController = new GuiControllerSpeseneinträge(lKontext))
                {
                    // The template is taken from the list's selection whatever view sent the
                    // request. The action is offered only when exactly one entry is selected.
                    TExpenseService lVorlage = lKontext.Speicher.Liefere<TExpenseService>(mListeView.LiefereSelektiertenEintrag<TExpenseService>());
                    lGuiController.ZeigeDetail(BcSpeseneintrag.Erzeuge(lKontext, lVorlage, true), mListeView);
                }
                // The list is reloaded after the dialog closes so a saved copy shows up.
                AktualisiereListe();
                return;
            }
            if (FühreAktionenAus && (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.InternAbrechnen || pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.InterneAbrechnungZurücksetzen))
            {
                // The selected entries belong to this controller's context, so they are marked in
                // that context and saved by the Speichere call below.
                List<TExpenseService> lSelektiert = mListeView.LiefereSelektierteEinträge<TExpenseService>();
                if (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.InternAbrechnen)
                {
                    BcSpeseneintrag.MarkiereAlsInternAbgerechnet(lSelektiert);
                }
                else
                {
                    BcSpeseneintrag.EntferneInternAbgerechnetMarkierung(lSelektiert);
                }
                // The change is saved before the reload, so the reloaded rows show the new
                // internal billing state.
                mKontext.Speicher.Speichere(true);
                AktualisiereListe();
                return;
            }
            // Every other action, and every action while FühreAktionenAus is false, is passed on
            // to the base.
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
