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
    /// Liste der Adressen (Organisationen und Kontakte gemeinsam). Eine Adresse wird im Detail-Dialog ihrer Art
    /// (Organisation oder Kontakt) bearbeitet und mit deren Regeln gelöscht; neue Adressen entstehen über die
    /// Aktionen NeueOrganisation und NeuerKontakt.
    /// </summary>
    public class GuiControllerAdressen : GuiControllerStammdatenListe<VMAdresse>
    {
        public GuiControllerAdressen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        public GuiControllerAdressen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override IZugriffsController Zugriff
        {
            get { return mKontext.AngemeldeterBenutzer.ZugriffAdressen; }
        }

        public override bool HatDetailDialog
        {
            get { return true; }
        }

        protected override List<VMAdresse> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            return BcAdressen.Liefere(mKontext, pFilterkriterien);
        }

        /// <summary>
        /// Die Regeln sind die der Organisation oder des Kontakts hinter der Adresse.
        /// </summary>
        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            throw new NotSupportedException("Die Regeln gelten je Organisation oder Kontakt");
        }

        IBcKomponente LiefereGeschäftskomponente(IKunde pKunde)
        {
            return pKunde is TOrganization ? new BcOrganisation(mKontext) : new BcKontakt(mKontext);
        }

        public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            IKunde lKunde = ((VMAdresse)pObjekt).LiefereAdresse();
            LiefereGeschäftskomponente(lKunde).PrüfeRegelnSpeichern(lKunde);
        }

        /// <summary>
        /// Neu wird nicht angeboten: eine Adresse ist immer eine Organisation oder ein Kontakt.
        /// </summary>
        protected override VMAdresse ErzeugeNeuenEintrag()
        {
            throw new NotSupportedException("Neue Adressen entstehen als Organisation oder Kontakt");
        }

        /// <summary>
        /// Nach dem Laden zeigt das Kontextmenu der Liste die Aktionen, die für die behaltene Selektion gültig sind.
        /// </summary>
        public override void AktualisiereListe()
        {
            base.AktualisiereListe();
            if (mListeView != null)
            {
                SetzeGültigeAktionen(mListeView);
            }
        }

        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = base.LiefereGültigeAktionen(pQuelle);
            lAktionen.Remove(ViewAktionAngefordertEventArgs.AktionWert.Neu);
            // Die neuen Einträge, welche die Liste über den ArbeitsbereichDecorator erzeugt, nach den Rechten ihrer Art.
            if (Zugriff.Neu)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.NeueOrganisation);
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.NeuerKontakt);
            }
            if (mKontext.AngemeldeterBenutzer.ZugriffProjekte.Neu)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.NeuesProjekt);
            }
            if (mKontext.AngemeldeterBenutzer.ZugriffAktivitäten.Neu && mKontext.Lizenz.ModulAktivitäten)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität);
            }
            if (ReferenceEquals(pQuelle, mListeView) && pQuelle.LiefereEinträge<IDatenObjekt>().Count > 0)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge);
            }
            return lAktionen;
        }

        protected override void Lösche(VMAdresse pEintrag)
        {
            IKunde lKunde = pEintrag.LiefereAdresse();
            if (lKunde is TOrganization lOrganisation)
            {
                BcOrganisation.Lösche(mKontext, lOrganisation);
            }
            else if (lKunde is TContact lKontakt)
            {
                BcKontakt.Lösche(mKontext, lKontakt);
            }
        }

        protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
        {
            IKunde lKunde = ((VMAdresse)pObjekt).LiefereAdresse();
            try
            {
                LiefereGeschäftskomponente(lKunde).PrüfeRegelnLöschen(lKunde);
                return true;
            }
            catch (Cytanex4.Common.Exceptions.ExceptionBasis ex)
            {
                Meldungen.ZeigeBusExceptionMeldung(pBesitzer, ex);
                return false;
            }
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return string.Format("{0}?", Strings.Löschen);
        }

        /// <summary>
        /// Zeigt die Organisation oder den Kontakt der Adresse mit dem Controller ihrer Art.
        /// </summary>
        public override void ZeigeDetail(IDatenObjekt pObjekt, IView pBesitzer, bool pInEigenemKontext = true, bool pDetailsInNeuemControllerAngezeigt = false)
        {
            VMAdresse lAdresse = pObjekt as VMAdresse;
            if (lAdresse == null)
            {
                return;
            }
            IKunde lKunde = lAdresse.LiefereAdresse();
            using (IGuiController lController = lKunde is TOrganization ? new GuiControllerOrganisationen(mKontext) : new GuiControllerKontakte(mKontext))
            {
                lController.ZeigeDetail(lKunde, pBesitzer, pInEigenemKontext, true);
            }
            AktualisiereListe();
        }

        /// <summary>
        /// Neue Kontakte, Organisationen, Projekte und Aktivitäten überlässt die Adressen-View ihrer Liste: sie entstehen über
        /// den ArbeitsbereichDecorator wie in den übrigen Views, eine neue Adresse erscheint danach in der Liste.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerKontakt:
                case ViewAktionAngefordertEventArgs.AktionWert.NeueOrganisation:
                case ViewAktionAngefordertEventArgs.AktionWert.NeuesProjekt:
                case ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität:
                    if (FühreAktionenAus)
                    {
                        using (ArbeitsbereichDecorator lDecorator = new ArbeitsbereichDecorator(pQuelle, this))
                        {
                            lDecorator.FühreAktionAus(pArgumente);
                        }
                        AktualisiereListe();
                    }
                    return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }
    }
}
