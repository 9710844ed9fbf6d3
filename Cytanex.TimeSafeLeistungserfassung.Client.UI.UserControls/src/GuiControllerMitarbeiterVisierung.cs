/*
 * Shows and edits, as a list, the Visierung records of the one employee given at construction,
 * filling in the hooks of GuiControllerStammdatenListe with calls to BcMitarbeiterVisierung. The
 * employee stays fixed for the controller's lifetime: loading, creating and the access controller
 * all work from it, and with no employee the list stays empty. A NeueVisierung request from any
 * view is rewritten as the base's generic Neu action on the list view, so new records follow the
 * base's creation path.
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
    /// Die Visierungen eines Mitarbeiters (bis zu welchem Datum seine Leistungen visiert sind), in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerMitarbeiterVisierung : GuiControllerStammdatenListe<VisierungMitarbeiter>
    {
        /// <summary>
        /// Employee whose records are listed; when it is null, LiefereEinträge returns an empty
        /// list.
        /// </summary>
        readonly TEmployee mMitarbeiter;

        public GuiControllerMitarbeiterVisierung(IKontext pKontext, TEmployee pMitarbeiter)
            : this(pKontext, null, null, pMitarbeiter)
        {
        }

        public GuiControllerMitarbeiterVisierung(IKontext pKontext, IListeView pListeView, TEmployee pMitarbeiter)
            : this(pKontext, null, pListeView, pMitarbeiter)
        {
        }

        /// <summary>
        /// Always uses AnzeigenBearbeiten and passes true as the last base argument, as do the
        /// other controllers here that are bound to one parent object; the standalone lists pass
        /// false.
        /// </summary>
        public GuiControllerMitarbeiterVisierung(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, TEmployee pMitarbeiter)
            : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, true)
        {
            mMitarbeiter = pMitarbeiter;
        }

        protected override List<VisierungMitarbeiter> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            if (mMitarbeiter == null)
            {
                return new List<VisierungMitarbeiter>();
            }
            // The filter criteria passed in are not used; a new filter on the employee's ID
            // replaces them, so the list holds only this employee's records, in
            // BcMitarbeiterVisierung's sort order.
            return BcMitarbeiterVisierung.Sortiere(BcMitarbeiterVisierung.Liefere(mKontext, new Filterkriterien(FilterkriteriumArt.Mitarbeiter, mMitarbeiter.ID)));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcMitarbeiterVisierung(mKontext);
        }

        protected override VisierungMitarbeiter ErzeugeNeuenEintrag()
        {
            // A new record is created for the held employee with today's date.
            return BcMitarbeiterVisierung.Erzeuge(mKontext, mMitarbeiter, DateTime.Today);
        }

        protected override void Lösche(VisierungMitarbeiter pEintrag)
        {
            BcMitarbeiterVisierung.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return Strings.VisierungMitarbeiterLöschen;
        }

        protected override IZugriffsController Zugriff
        {
            // Rights come from the access controller for this particular employee, not from a
            // fixed area of the logged-in user.
            get { return mKontext.AngemeldeterBenutzer.LiefereZugriffsController(mMitarbeiter); }
        }

        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Only while FühreAktionenAus is true; otherwise NeueVisierung is passed to the base
            // unchanged.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueVisierung)
            {
                // The list view, not the requesting view, is passed as the source, so the base
                // handles the request as if Neu had come from the list.
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
