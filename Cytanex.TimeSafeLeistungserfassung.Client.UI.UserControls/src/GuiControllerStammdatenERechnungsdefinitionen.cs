/*
 * Manages the list and detail dialog for e-invoice definitions in the master data. Loading,
 * creating, checking save and delete rules, and deleting all go to BcERechnungsdefinition with the
 * controller's mKontext. The base class shows the StammdatenERechnungsdefinitionDetailDialog and
 * places a StammdatenERechnungsdefinitionDetail view in it. The offered actions depend on whether
 * a main-object access controller is set. Without one, the list mode uses the logged-in user's
 * master-data permissions; with one, the detail mode uses that controller.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.Stammdaten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Gui-Controller von StammdatenERechnungsdefinitionen
    /// </summary>
    public class GuiControllerStammdatenERechnungsdefinitionen : GuiControllerBasis
    {
        #region --- Konstruktoren / De-Konstruktor -------------------------------

        public GuiControllerStammdatenERechnungsdefinitionen(IKontext pKontext)
            : this(pKontext, null, null)
        { }

        public GuiControllerStammdatenERechnungsdefinitionen(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        { }

        /// <summary>
        /// Without an explicit usage the list opens for both display and editing.
        /// </summary>
        public GuiControllerStammdatenERechnungsdefinitionen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        { }

        /// <summary>
        /// Protected, so only derived controllers can choose a different list usage.
        /// </summary>
        protected GuiControllerStammdatenERechnungsdefinitionen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListenVerwendung)
            : base(pKontext, pFilterView, pListeView, pListenVerwendung)
        {            
        }
        #endregion

        #region --- Implementierung abstrakte BasisController member ------

        public override Type TypVerwalteteObjekte
        {
            get { return typeof(ERechnungsdefinition); }
        }

        public override void AktualisiereListe()
        {
            // Returns without loading when the list view is missing, being disposed or detached
            // from its parent.
            if (mListeView == null || mListeView.Control.Disposing || mListeView.Control.Parent == null)
            {
                return;
            }

            // Loads all definitions again on every refresh and replaces the list's data source.
            var liste = BcERechnungsdefinition.Liefere(mKontext);

            mListeView.SetzeDatenquelle(liste);
            mListeView.AktualisiereDarstellung(true);
            // Recalculates the offered actions after rebinding, because the selection may have
            // changed.
            SetzeGültigeAktionen(mListeView);
        }

        public override IDatenObjekt ErzeugeEintrag()
        {
            // Creates a new definition with no template.
            return ErzeugeEintrag(null);
        }

        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            // The as cast turns a template of any other type into null, so Erzeuge receives no
            // template.
            return BcERechnungsdefinition.Erzeuge(mKontext, pAusObjekt as ERechnungsdefinition);
        }

        protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
        {
            // A null object, or one that is not a definition, gives an empty dialog title.
            var eintrag = pObjekt as ERechnungsdefinition;
            if (eintrag == null)
            {
                return string.Empty;
            }

            return eintrag.Bezeichnung;
        }

        public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            // Uses a fresh rule object per check; a rule violation is thrown to the caller.
            var regeln = new BcERechnungsdefinition(mKontext);
            regeln.PrüfeRegelnSpeichern(pObjekt);
        }

        protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
        {
            var regeln = new BcERechnungsdefinition(mKontext);

            // A rule violation of type ERechnungsdefinitionException is shown to the owner, and
            // false cancels the delete. Every other exception propagates.
            try
            {
                regeln.PrüfeRegelnLöschen(pObjekt);
                return true;
            }
            catch (ERechnungsdefinitionException ex)
            {
                Meldungen.ZeigeBusExceptionMeldung(pBesitzer, ex);
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
        {
            // Asks the same question whether one entry or several are being deleted.
            return Meldungen.ZeigeJaNeinMeldung(pBesitzer, Properties.Strings.ERechnungsdefinitionLöschen);
        }

        protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
        {
            BcERechnungsdefinition.Lösche(mKontext, pObjekt as ERechnungsdefinition);
        }

        protected override IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer)
        {
            // Returns null, so no object is created for the deleted id.
            return null;
        }

        protected override IView ErzeugeDetailDialog()
        {
            return new StammdatenERechnungsdefinitionDetailDialog();
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            ZeigeDetailView<StammdatenERechnungsdefinitionDetail>(pDetailDialogView);
        }

        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // While FühreAktionenAus is false, every request is ignored, including the base
            // actions.
            if (!FühreAktionenAus)
            {
                return;
            }

            // The specific NeueERechnungsdefinition request becomes the generic Neu action, sent
            // to the list view whatever the source was.
            if (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueERechnungsdefinition)
            {
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
            }
            else
            {
                base.ViewHatAktionAngefordert(pQuelle, pArgumente);
            }
        }

        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            var aktionen = base.LiefereGültigeAktionen(pQuelle);

            IZugriffsController zugriff = null;
            // No main-object controller: list mode, checked against the user's master-data
            // permissions.
            if (mZugriffsControllerHauptObjekt == null)
            {
                zugriff = mKontext.AngemeldeterBenutzer.ZugriffStammdaten;

                // Properties and delete need exactly one selected entry; with two selected,
                // neither is offered.
                if (pQuelle.LiefereSelektierteEinträge<IDatenObjekt>().Count == 1)
                {
                    if (zugriff.Lesen)
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften);
                    }

                    if (zugriff.Löschen)
                    {
                        aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Löschen);
                    }
                }
            }
            else
            {
                // Detail mode: the main object's controller decides on saving, editing and
                // deleting, and Schliessen is always offered.
                zugriff = mZugriffsControllerHauptObjekt;

                if (zugriff.Ändern)
                {
                    aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SpeichernNeu);
                    aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SpeichernSchliessen);
                    aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
                }

                if (zugriff.Löschen)
                {
                    aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Löschen);
                }

                aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Schliessen);
            }

            // Neu is offered in both modes when the access controller chosen above allows it.
            if (zugriff.Neu)
            {
                aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Neu);
            }

            return aktionen;
        }
        #endregion
    }
}
