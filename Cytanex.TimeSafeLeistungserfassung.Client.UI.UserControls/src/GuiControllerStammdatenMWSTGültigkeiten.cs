/*
 * Controller for the validity periods of one VAT key, held in a list that is given the key at
 * construction. Entries are read from the key's Gültigkeiten, and new ones are created for that
 * key. Rights come from the key, not from the general master-data rights. The context-menu actions
 * NeueGültigkeit and LöscheGültigkeit are mapped onto the base's Neu and Löschen and are offered
 * only where those are offered.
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
    /// Die Gültigkeiten (Sätze ab Stichtag) eines MWST-Schlüssels, in der Liste bearbeitet.
    /// </summary>
    public class GuiControllerStammdatenMWSTGültigkeiten : GuiControllerStammdatenListe<TTaxKeyValidity>
    {
        /// <summary>
        /// Set once in the constructor and may be null, in which case the list stays empty.
        /// </summary>
        readonly TMasterTaxKey mMWSTSchlüssel;

        /// <summary>
        /// The shorter forms pass null for the missing views.
        /// </summary>
        public GuiControllerStammdatenMWSTGültigkeiten(IKontext pKontext, TMasterTaxKey pMWSTSchlüssel)
            : this(pKontext, null, null, pMWSTSchlüssel)
        {
        }

        public GuiControllerStammdatenMWSTGültigkeiten(IKontext pKontext, IListeView pListeView, TMasterTaxKey pMWSTSchlüssel)
            : this(pKontext, null, pListeView, pMWSTSchlüssel)
        {
        }

        /// <summary>
        /// Every constructor ends here with AnzeigenBearbeiten and true for showing details in the
        /// existing context; of the controllers here, only this one passes true.
        /// </summary>
        public GuiControllerStammdatenMWSTGültigkeiten(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, TMasterTaxKey pMWSTSchlüssel)
            : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, true)
        {
            mMWSTSchlüssel = pMWSTSchlüssel;
        }

        protected override List<TTaxKeyValidity> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Without a key, an empty list is returned rather than null, so the view still gets a
            // data source.
            if (mMWSTSchlüssel == null)
            {
                return new List<TTaxKeyValidity>();
            }
            // A new list is built from the key's collection, so the data source is not that
            // collection itself; the filter criteria are unused, and the order is the collection's
            // with no sorting step.
            return new List<TTaxKeyValidity>(mMWSTSchlüssel.Gültigkeiten);
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcGültigkeit(mKontext);
        }

        protected override TTaxKeyValidity ErzeugeNeuenEintrag()
        {
            // The new validity is created for mMWSTSchlüssel.
            return BcGültigkeit.Erzeuge(mKontext, mMWSTSchlüssel);
        }

        protected override void Lösche(TTaxKeyValidity pEintrag)
        {
            BcGültigkeit.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return Strings.GültigkeitLöschen;
        }

        /// <summary>
        /// Die Gültigkeiten werden mit ihrem MWST-Schlüssel gespeichert (ein neuer ist hier noch unvollständig).
        /// </summary>
        protected override bool SpeichertListenänderungen
        {
            get { return false; }
        }

        protected override IZugriffsController Zugriff
        {
            // For example, a user without the Neu right on this key gets no Neu and therefore no
            // NeueGültigkeit.
            get { return mKontext.AngemeldeterBenutzer.LiefereZugriffsController(mMWSTSchlüssel); }
        }

        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Both menu actions are translated only while FühreAktionenAus holds; otherwise they
            // pass on unchanged.
            if (FühreAktionenAus && (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueGültigkeit || pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.LöscheGültigkeit))
            {
                // Re-sent with the list view as the source: NeueGültigkeit as Neu,
                // LöscheGültigkeit as Löschen.
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueGültigkeit
                    ? ViewAktionAngefordertEventArgs.AktionWert.Neu : ViewAktionAngefordertEventArgs.AktionWert.Löschen));
                // Stops the original action from also reaching the base.
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }

        /// <summary>
        /// Neue Gültigkeit und Gültigkeit löschen (das Kontextmenu der Liste) gelten wie Neu und Löschen.
        /// </summary>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = base.LiefereGültigeAktionen(pQuelle);
            // For example, with two validities selected the base adds Neu (given the right) but
            // not Löschen, so NeueGültigkeit is offered and LöscheGültigkeit is not.
            if (lAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Neu))
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.NeueGültigkeit);
            }
            if (lAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Löschen))
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.LöscheGültigkeit);
            }
            return lAktionen;
        }
    }
}
