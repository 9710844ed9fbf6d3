/*
 * Lists the logged-in user's saved views for one entity type, using the shared master-data list
 * controller. Entries are loaded by entity and user ID and sorted by BcDatensicht. New views are
 * created for the fixed entity, and access rights follow the entry currently selected in the list
 * view.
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

using Entität = Cytanex.TimeSafeLeistungserfassung.Daten.AttributKlasse.Entität;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Die Datensichten (gespeicherte Filter und Layouts) einer Entität für den angemeldeten Benutzer. Löschen,
    /// Umbenennen und Publizieren wirken auf die selektierte Datensicht der Datenbank.
    /// </summary>
    public class GuiControllerDatensichten : GuiControllerStammdatenListe<Datensicht>
    {
        /// <summary>
        /// Set once in the constructor; it decides which entity's views are loaded and which entity
        /// new views are created for.
        /// </summary>
        readonly Entität mEntität;

        public GuiControllerDatensichten(IKontext pKontext, Entität pEntität, IFilterView pFilterView, IListeView pListeView)
            : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, true)
        {
            mEntität = pEntität;
        }

        protected override IZugriffsController Zugriff
        {
            // Evaluated on each access, so the rights always belong to the entry selected at that
            // moment.
            get { return mKontext.AngemeldeterBenutzer.LiefereZugriffsController(mListeView.LiefereSelektiertenEintrag<Datensicht>()); }
        }

        protected override List<Datensicht> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Starts from an empty criteria set and adds only the entity, as its integer value,
            // and the logged-in user's ID, so the query is restricted by these two values.
            Filterkriterien lKriterien = Filterkriterien.LeereListe;
            lKriterien.FügeHinzu(FilterkriteriumArt.EntitaetAlsZahl, (int)mEntität);
            lKriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, mKontext.AngemeldeterBenutzer.ID);
            return BcDatensicht.Sortiere(BcDatensicht.Liefere(mKontext, lKriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcDatensicht(mKontext);
        }

        protected override Datensicht ErzeugeNeuenEintrag()
        {
            return BcDatensicht.Erzeuge(mKontext, mEntität);
        }

        protected override void Lösche(Datensicht pEintrag)
        {
            BcDatensicht.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The same prompt text is returned whether one or several entries are to be deleted.
            return Strings.DatensichtLöschen;
        }

        /// <summary>
        /// DatensichtLöschen löscht die selektierte Datensicht wie Löschen; die übrigen Aktionen gehen an die Basis.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // The dedicated delete action is passed on as a plain Löschen request, so it takes the
            // base deletion path; when FühreAktionenAus is false it reaches the base unchanged.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.DatensichtLöschen)
            {
                base.ViewHatAktionAngefordert(pQuelle, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Löschen));
                return;
            }
            // Refreshing bound data reloads this list and is not passed on to the base controller.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten)
            {
                AktualisiereListe();
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
