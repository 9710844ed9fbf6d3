/*
 * Supplies a selection list of customers, loaded through BcKunde with the filter criteria and
 * sorted by it, with rights from the user's address access. It defaults to single selection. The
 * hooks for creating, deleting and the business component throw NotSupportedException, and
 * LiefereGültigeAktionen removes Neu, Editieren and Löschen from the base actions, so those
 * actions are not offered on this list.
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
    /// Liste der Kunden (Organisationen und Kontakte) zur Auswahl, z. B. im Kunden-Selektionsdialog.
    /// </summary>
    public class GuiControllerKunden : GuiControllerStammdatenListe<IKunde>
    {
        /// <summary>
        /// Without an explicit usage the list uses EinzelSelektion.
        /// </summary>
        public GuiControllerKunden(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.EinzelSelektion)
        {
        }

        public GuiControllerKunden(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override IZugriffsController Zugriff
        {
            get { return mKontext.AngemeldeterBenutzer.ZugriffAdressen; }
        }

        protected override List<IKunde> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            return BcKunde.Sortiere(BcKunde.Liefere(mKontext, pFilterkriterien));
        }

        /// <summary>
        /// Die Auswahlliste speichert und löscht nicht; Regeln gibt es hier keine.
        /// </summary>
        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            // Throws instead of returning a component, so any path that needs a business component
            // for this list fails here.
            throw new NotSupportedException("Die Kundenauswahl speichert und löscht nicht");
        }

        /// <summary>
        /// Die Liste dient der Auswahl; Kunden werden hier weder erzeugt noch gelöscht.
        /// </summary>
        protected override IKunde ErzeugeNeuenEintrag()
        {
            throw new NotSupportedException("Kunden werden als Organisation oder Kontakt erfasst");
        }

        protected override void Lösche(IKunde pEintrag)
        {
            throw new NotSupportedException("Kunden werden als Organisation oder Kontakt gelöscht");
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            // The prompt is Strings.Löschen followed by a question mark; e.g. if that string were
            // "Delete", the prompt would be "Delete?".
            return string.Format("{0}?", Strings.Löschen);
        }

        /// <summary>
        /// Nur die Grundaktionen der Liste (Export, Druck); Neu, Editieren und Löschen gibt es hier nicht.
        /// </summary>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            // List.Remove drops the first matching action and does nothing when an action is
            // absent.
            List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = base.LiefereGültigeAktionen(pQuelle);
            lAktionen.Remove(ViewAktionAngefordertEventArgs.AktionWert.Neu);
            lAktionen.Remove(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
            lAktionen.Remove(ViewAktionAngefordertEventArgs.AktionWert.Löschen);
            return lAktionen;
        }
    }
}
