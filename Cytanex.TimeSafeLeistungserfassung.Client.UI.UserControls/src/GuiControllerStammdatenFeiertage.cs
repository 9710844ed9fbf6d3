/*
 * Controller for the holidays of one holiday calendar, edited inline. The calendar comes from the
 * filter view: LiefereEinträge passes the filter criteria on, and a new holiday reads the calendar
 * criterion again when it is created, so it belongs to whichever calendar the filter shows at that
 * moment. The specific NeuerFeiertag action is folded into the generic Neu flow of the base, so
 * new rows arise the same way as for any list.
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
    /// Liste der Feiertage des im Filter gewählten Feiertagskalenders, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenFeiertage : GuiControllerStammdatenListe<TMasterPubHoliday>
    {
        /// <summary>
        /// Missing views are passed on as null; the last constructor also fixes false for showing
        /// details in the existing context.
        /// </summary>
        public GuiControllerStammdatenFeiertage(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerStammdatenFeiertage(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerStammdatenFeiertage(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        public GuiControllerStammdatenFeiertage(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TMasterPubHoliday> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // The calendar restriction travels inside the filter criteria to BcFeiertag, and the
            // sorted result becomes the list's data source.
            return BcFeiertag.Sortiere(BcFeiertag.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcFeiertag(mKontext);
        }

        protected override TMasterPubHoliday ErzeugeNeuenEintrag()
        {
            // When the filter holds no calendar criterion, LiefereFeiertagskalender gives null,
            // and null is what BcFeiertag.Erzeuge receives as the calendar.
            return BcFeiertag.Erzeuge(mKontext, LiefereFeiertagskalender());
        }

        protected override void Lösche(TMasterPubHoliday pEintrag)
        {
            BcFeiertag.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return Strings.FeiertagLöschen;
        }

        /// <summary>
        /// NeuerFeiertag wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // The list view is passed as the source, so the base treats the request like Neu
            // coming from the list itself; when FühreAktionenAus is false, NeuerFeiertag falls
            // through unchanged.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerFeiertag)
            {
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                // Returning keeps the original NeuerFeiertag from reaching the base as well.
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }

        /// <summary>
        /// Der Kalender, auf den der Filter eingeschränkt ist (ein neuer Feiertag gehört zu ihm).
        /// </summary>
        Feiertagskalender LiefereFeiertagskalender()
        {
            Filterkriterien lKriterien = FilterView.LiefereFilterKriterien();
            // Without a calendar criterion there is no calendar to attach.
            if (!lKriterien.ContainsKey(FilterkriteriumArt.Feiertagskalender))
            {
                return null;
            }
            // Only the UniqueIdentifier of the filter value is used, and the calendar itself is
            // fetched again through BcFeiertagskalender.
            return BcFeiertagskalender.Liefere(mKontext, lKriterien[FilterkriteriumArt.Feiertagskalender].UniqueIdentifier);
        }
    }
}
