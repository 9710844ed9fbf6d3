/*
 * Lists the rate levels of a single master activity, read through
 * BcTätigkeitStammdaten.LiefereTarifstufen. The activity is fixed in the constructor and also
 * determines access, because Zugriff asks the logged-in user for that activity's access
 * controller. Rows can only be changed. Creating and deleting throw NotSupportedException, and
 * LiefereGültigeAktionen removes Neu and Löschen from the offered actions.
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
    /// Die Tarifstufen (Stundensätze je Funktionsstufe) einer Stammtätigkeit; Tarifstufen entstehen aus den Funktionsstufen und werden nur geändert.
    /// </summary>
    public class GuiControllerStammdatenTarifstufen : GuiControllerStammdatenListe<Tarifstufe>
    {
        /// <summary>
        /// This is set once in the constructor and may be null, in which case the list stays empty.
        /// </summary>
        readonly TMasterActivity mStammtätigkeit;

        /// <summary>
        /// The shorter constructors chain down to the last one with null for any missing view.
        /// Unlike the other list controllers, they take no usage argument.
        /// </summary>
        public GuiControllerStammdatenTarifstufen(IKontext pKontext, TMasterActivity pStammtätigkeit)
            : this(pKontext, null, null, pStammtätigkeit)
        {
        }

        public GuiControllerStammdatenTarifstufen(IKontext pKontext, IListeView pListeView, TMasterActivity pStammtätigkeit)
            : this(pKontext, null, pListeView, pStammtätigkeit)
        {
        }

        /// <summary>
        /// This matches the last constructor, with the activity given second instead of last.
        /// </summary>
        public GuiControllerStammdatenTarifstufen(IKontext pKontext, TMasterActivity pStammtätigkeit, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, pStammtätigkeit)
        {
        }

        /// <summary>
        /// The usage is fixed to AnzeigenBearbeiten, and true is passed as the last base argument.
        /// </summary>
        public GuiControllerStammdatenTarifstufen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, TMasterActivity pStammtätigkeit)
            : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, true)
        {
            mStammtätigkeit = pStammtätigkeit;
        }

        protected override List<Tarifstufe> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Without an activity there is nothing to show, so an empty list is returned instead
            // of calling BcTätigkeitStammdaten.
            if (mStammtätigkeit == null)
            {
                return new List<Tarifstufe>();
            }
            // The filter criteria are not used and no Sortiere step is applied, so the order is
            // whatever LiefereTarifstufen returns.
            return BcTätigkeitStammdaten.LiefereTarifstufen(mKontext, mStammtätigkeit);
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcTätigkeitStammdaten(mKontext);
        }

        protected override Tarifstufe ErzeugeNeuenEintrag()
        {
            // This always throws. Neu is taken out of the offered actions in
            // LiefereGültigeAktionen below.
            throw new NotSupportedException("Tarifstufen entstehen aus den Funktionsstufen");
        }

        protected override void Lösche(Tarifstufe pEintrag)
        {
            // This always throws as well, matching the removal of Löschen from the offered
            // actions.
            throw new NotSupportedException("Tarifstufen entstehen aus den Funktionsstufen");
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The same prompt is returned for one or several entries, because pMehrereEinträge is
            // ignored.
            return string.Format("{0}?", Strings.Löschen);
        }

        /// <summary>
        /// Tarifstufen werden weder neu erfasst noch gelöscht, nur ihre Sätze geändert.
        /// </summary>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = base.LiefereGültigeAktionen(pQuelle);
            // List.Remove does nothing when the action is absent, so both removals are harmless if
            // the base did not offer Neu or Löschen.
            lAktionen.Remove(ViewAktionAngefordertEventArgs.AktionWert.Neu);
            lAktionen.Remove(ViewAktionAngefordertEventArgs.AktionWert.Löschen);
            return lAktionen;
        }

        protected override IZugriffsController Zugriff
        {
            // This is read anew on each access from the logged-in user and the stored activity, so
            // rights here depend on that activity.
            get { return mKontext.AngemeldeterBenutzer.LiefereZugriffsController(mStammtätigkeit); }
        }
    }
}
