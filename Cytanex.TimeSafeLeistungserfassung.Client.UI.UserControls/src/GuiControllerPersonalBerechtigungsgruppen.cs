/*
 * Lists authorisation groups and edits each one in the generic DetailDialog, with
 * BerechtigungsgruppeDetail as its main view. Loading, creating and deleting go through
 * BcBerechtigungsgruppe, and rights come from the logged-in user's access controller for
 * authorisation groups. NeueBerechtigungsgruppe is turned into the base's Neu action on the list
 * view, so new groups follow the same creation path as the generic Neu action.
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
    /// Liste der Berechtigungsgruppen; jede wird im Detail-Dialog bearbeitet.
    /// </summary>
    public class GuiControllerPersonalBerechtigungsgruppen : GuiControllerStammdatenListe<TAuthorisationGroup>
    {
        public GuiControllerPersonalBerechtigungsgruppen(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerPersonalBerechtigungsgruppen(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        /// <summary>
        /// Defaults the view usage to AnzeigenBearbeiten before reaching the full constructor.
        /// </summary>
        public GuiControllerPersonalBerechtigungsgruppen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        /// <summary>
        /// Passes false as the last base argument, like the other lists here that are not bound to
        /// a parent object.
        /// </summary>
        public GuiControllerPersonalBerechtigungsgruppen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TAuthorisationGroup> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // The caller's filter criteria are passed through, and the result comes back in
            // BcBerechtigungsgruppe's sort order.
            return BcBerechtigungsgruppe.Sortiere(BcBerechtigungsgruppe.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcBerechtigungsgruppe(mKontext);
        }

        protected override TAuthorisationGroup ErzeugeNeuenEintrag()
        {
            // A new group needs only the context; it is not tied to any parent object.
            return BcBerechtigungsgruppe.Erzeuge(mKontext);
        }

        protected override void Lösche(TAuthorisationGroup pEintrag)
        {
            BcBerechtigungsgruppe.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The same confirmation text is used for one or several entries; the flag is not read.
            return Strings.BerechtigungsgruppeLöschen;
        }

        protected override IZugriffsController Zugriff
        {
            // Rights come from a fixed area of the logged-in user, not from a per-object
            // controller.
            get { return mKontext.AngemeldeterBenutzer.ZugriffBerechtigungsgruppen; }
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
            // The generic dialog is filled with the BerechtigungsgruppeDetail view.
            ZeigeDetailView<BerechtigungsgruppeDetail>(pDetailDialogView);
        }

        /// <summary>
        /// NeueBerechtigungsgruppe wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Only while FühreAktionenAus is true; otherwise NeueBerechtigungsgruppe reaches the
            // base unchanged.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueBerechtigungsgruppe)
            {
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
