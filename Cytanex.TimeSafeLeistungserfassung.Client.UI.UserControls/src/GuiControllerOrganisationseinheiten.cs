/*
 * Lists organisational units and edits each one in the generic DetailDialog, using
 * BcOrganisationseinheit for loading and creating and the user's access controller for
 * organisational units for rights. Besides turning NeueOrganisationseinheit into the base's Neu on
 * the list view, it handles the membership actions of the detail view itself. FügeMitgliederHinzu
 * and EntferneMitglieder move the selected employees between the member and non-member views and
 * set or clear their unit. While FühreAktionenAus is true these two actions never reach the base.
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
    /// Liste der Organisationseinheiten; jede wird im Detail-Dialog bearbeitet.
    /// </summary>
    public class GuiControllerOrganisationseinheiten : GuiControllerStammdatenListe<TDepartment>
    {
        public GuiControllerOrganisationseinheiten(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerOrganisationseinheiten(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerOrganisationseinheiten(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        public GuiControllerOrganisationseinheiten(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TDepartment> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // The caller's filter criteria are passed through, and the result comes back in
            // BcOrganisationseinheit's sort order.
            return BcOrganisationseinheit.Sortiere(BcOrganisationseinheit.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcOrganisationseinheit(mKontext);
        }

        protected override TDepartment ErzeugeNeuenEintrag()
        {
            return BcOrganisationseinheit.Erzeuge(mKontext);
        }

        protected override void Lösche(TDepartment pEintrag)
        {
            // Deletion removes the entry directly from the context's Speicher rather than through
            // the business component.
            mKontext.Speicher.Entferne(pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return Strings.OrganisationseinheitLöschen;
        }

        protected override IZugriffsController Zugriff
        {
            get { return mKontext.AngemeldeterBenutzer.ZugriffOrganisationseinheiten; }
        }

        public override bool HatDetailDialog
        {
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            // Uses the generic DetailDialog; the unit-specific content comes from
            // ZeigeHauptDetailView.
            return new DetailDialog();
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            ZeigeDetailView<OrganisationseinheitDetail>(pDetailDialogView);
        }

        /// <summary>
        /// NeueOrganisationseinheit wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Only while FühreAktionenAus is true; otherwise every action, including these, falls
            // through to the base at the end.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueOrganisationseinheit)
            {
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                return;
            }
            // Both membership actions share one handler, with the bool giving the direction.
            if (FühreAktionenAus && (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.FügeMitgliederHinzu
                || pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.EntferneMitglieder))
            {
                // pQuelle is the view that raised the action; VerschiebeMitglieder reads the
                // selected unit and both member views from it.
                VerschiebeMitglieder(pQuelle, pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.FügeMitgliederHinzu);
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }

        /// <summary>
        /// Hinzufügen und Entfernen im Detail: die selektierten Mitarbeiter erhalten die Organisationseinheit (beim
        /// Entfernen keine) und wechseln die Liste; gespeichert wird mit der Organisationseinheit.
        /// </summary>
        void VerschiebeMitglieder(IView pQuelle, bool pHinzufügen)
        {
            // Moving is refused only when an access controller for the main object exists and
            // denies Ändern; with no controller it goes ahead.
            if (mZugriffsControllerHauptObjekt != null && !mZugriffsControllerHauptObjekt.Ändern)
            {
                return;
            }
            // The unit to join is the one selected in the requesting view; it is only assigned
            // when adding.
            TDepartment lOrganisationseinheit = pQuelle.LiefereSelektiertenEintrag<TDepartment>();
            // Example: adding takes the employees selected in NichtMitgliederView and moves them
            // to MitgliederView; removing takes those selected in MitgliederView back to
            // NichtMitgliederView.
            IView lVon = pHinzufügen ? pQuelle.NichtMitgliederView : pQuelle.MitgliederView;
            IView lNach = pHinzufügen ? pQuelle.MitgliederView : pQuelle.NichtMitgliederView;
            foreach (TEmployee lMitarbeiter in lVon.LiefereSelektierteEinträge<TEmployee>())
            {
                // Removing sets the employee's unit to null, not to another unit.
                lMitarbeiter.TDepartment = pHinzufügen ? lOrganisationseinheit : null;
                lVon.LöscheEintrag(lMitarbeiter);
                lNach.FügeEintragHinzu(lMitarbeiter);
            }
            // Selection clearing and redrawing happen once after the loop, not per moved employee.
            lVon.EntferneSelektion();
            lNach.AktualisiereDarstellung();
        }
    }
}
