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
    /// Liste der Mitarbeiter; jeder wird im Detail-Dialog bearbeitet.
    /// </summary>
    public class GuiControllerMitarbeiter : GuiControllerStammdatenListe<TEmployee>
    {
        public GuiControllerMitarbeiter(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerMitarbeiter(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerMitarbeiter(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        /// <summary>
        /// Employee list embedded in another view (OrganisationseinheitDetail: the employees available for and
        /// assigned to a department). The owner is kept as <see cref="Besitzer"/>; the list rules do not depend on it.
        /// </summary>
        public GuiControllerMitarbeiter(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, IView pBesitzer)
            : this(pKontext, pFilterView, pListeView)
        {
            Besitzer = pBesitzer;
        }

        /// <summary>The view this list is embedded in (null for a list of its own).</summary>
        public IView Besitzer { get; private set; }

        public GuiControllerMitarbeiter(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TEmployee> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            return BcMitarbeiter.Sortiere(BcMitarbeiter.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcMitarbeiter(mKontext);
        }

        protected override TEmployee ErzeugeNeuenEintrag()
        {
            return BcMitarbeiter.Erzeuge(mKontext);
        }

        protected override void Lösche(TEmployee pEintrag)
        {
            BcMitarbeiter.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return Strings.MitarbeiterLöschen;
        }

        protected override IZugriffsController Zugriff
        {
            get { return mKontext.AngemeldeterBenutzer.ZugriffMitarbeiter; }
        }

        public override bool HatDetailDialog
        {
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            return new DetailDialog();
        }

        /// <summary>
        /// Die Eingabe-Views des Mitarbeiters stehen nicht in 013 (MitarbeiterErweitert zeigt nur Nummer und Änderungsdaten):
        /// das Detail zeigt die Eigenschaften des Mitarbeiters und seine Ja/Nein-Felder der freien Felder zum Bearbeiten.
        /// </summary>
        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            ZeigeDetailView<ZusätzlicheAttribute>(pDetailDialogView);
        }

        /// <summary>
        /// Ein bestehender Mitarbeiter wird für den Detail-Dialog initialisiert (Eintrittsdatum und Passwortbestätigung).
        /// </summary>
        public override IDatenObjekt LadeObjekt(IKontext pKontext, IDatenObjekt pObjekt, bool pKopiereTransienteWerte)
        {
            IDatenObjekt lObjekt = base.LadeObjekt(pKontext, pObjekt, pKopiereTransienteWerte);
            (lObjekt as TEmployee)?.Initialisiere();
            return lObjekt;
        }

        /// <summary>
        /// Das im Detail eingegebene Eintrittsdatum wird über BcMitarbeiter.ÄndereEintrittsdatum zum Eintrittsdatum des Mitarbeiters.
        /// </summary>
        protected override void FühreAktionenVorDemSpeichernDurch(IDatenObjekt pObjekt, IView pQuelle)
        {
            TEmployee lMitarbeiter = pObjekt as TEmployee;
            if (lMitarbeiter != null && lMitarbeiter._Eintrittsdatum.HasValue && lMitarbeiter._Eintrittsdatum.Value != lMitarbeiter.DtEntryDate)
            {
                BcMitarbeiter.ÄndereEintrittsdatum(mKontext, lMitarbeiter, lMitarbeiter._Eintrittsdatum.Value);
            }
        }

        /// <summary>
        /// NeuerMitarbeiter wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// NeueAktivität, welche die Mitarbeiter-View ihrer Liste überlässt, erledigt der ArbeitsbereichDecorator wie in den übrigen Views.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerMitarbeiter)
            {
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                return;
            }
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität)
            {
                using (ArbeitsbereichDecorator lDecorator = new ArbeitsbereichDecorator(pQuelle, this))
                {
                    lDecorator.FühreAktionAus(pArgumente);
                }
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }

        /// <summary>
        /// Dazu eine neue Aktivität (das Untermenu der Liste) nach dem Recht, Aktivitäten zu erzeugen.
        /// </summary>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = base.LiefereGültigeAktionen(pQuelle);
            if (mKontext.AngemeldeterBenutzer.ZugriffAktivitäten.Neu)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität);
            }
            return lAktionen;
        }
    }
}
