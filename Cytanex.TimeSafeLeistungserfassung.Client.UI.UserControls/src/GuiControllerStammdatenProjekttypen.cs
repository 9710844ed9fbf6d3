/*
 * Manages the project-type master-data list, where TProjectType entries are added, changed and
 * removed inline, with no detail dialog. BcProjekttyp, called with the context mKontext, checks
 * the save and delete rules and creates, deletes and loads the entries. A failed save check lets
 * the inline editor set its active cell from the exception and then rethrows it. A failed delete
 * check shows a message and returns false. The available actions follow the user's master-data
 * rights and the number of selected entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class GuiControllerStammdatenProjekttypen : GuiControllerBasis
    {

        public GuiControllerStammdatenProjekttypen(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        /// <summary>
        /// Only a list view is given; the filter view reaches the base as null.
        /// </summary>
        public GuiControllerStammdatenProjekttypen(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        /// <summary>
        /// Both shorter constructors chain here, and the base is given
        /// ListeViewVerwendung.AnzeigenBearbeiten and false.
        /// </summary>
        public GuiControllerStammdatenProjekttypen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, false)
        {
        }


        #region GuiControllerBasis Member

        /// <summary>
        /// With no detail dialog, ErzeugeDetailDialog returns null, LiefereDetailDialogTitel
        /// returns an empty title and ZeigeHauptDetailView does nothing.
        /// </summary>
        public override bool HatDetailDialog
        {
            get
            {
                return false;
            }
        }

        public override Type TypVerwalteteObjekte
        {
            get { return typeof(TProjectType); }
        }

        /// <summary>
        /// A new BcProjekttyp checks the save rules. On a ProjekttypException, an inline-edit list
        /// view receives the exception through SetzeAktiveZelle, and the exception is then rethrown
        /// to the caller. Other exceptions pass through untouched.
        /// </summary>
        public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            BcProjekttyp lProjekttyp = new BcProjekttyp(mKontext);
            try
            {
                lProjekttyp.PrüfeRegelnSpeichern(pObjekt);
            }
            catch (ProjekttypException ex)
            {
                IListeViewMitInlineEdit lListeMitInlineEdit = mListeView as IListeViewMitInlineEdit;
                if (lListeMitInlineEdit != null)
                {
                    lListeMitInlineEdit.SetzeAktiveZelle(ex);
                }

                throw;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// True means the delete rules passed. A ProjekttypException is turned into a message shown
        /// over pBesitzer and a false result. Any other exception keeps propagating.
        /// </summary>
        protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
        {
            BcProjekttyp lProjekttyp = new BcProjekttyp(mKontext);
            try
            {
                lProjekttyp.PrüfeRegelnLöschen(pObjekt);
                return true;
            }
            catch (ProjekttypException ex)
            {
                Meldungen.ZeigeBusExceptionMeldung(pBesitzer, ex);
                return false;
            }

            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The same yes/no question is asked whatever object is passed or however many entries are
        /// affected.
        /// </summary>
        protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
        {
            return Meldungen.ZeigeJaNeinMeldung(pBesitzer, Strings.ProjekttypLöschen);
        }

        /// <summary>
        /// If pObjekt is not a TProjectType, the as-cast passes null to BcProjekttyp.Lösche.
        /// </summary>
        protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
        {
            BcProjekttyp.Lösche(mKontext, pObjekt as TProjectType);
        }

        protected override IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer)
        {
            return null;
        }

        public override IDatenObjekt ErzeugeEintrag()
        {
            return BcProjekttyp.Erzeuge(mKontext);
        }

        /// <summary>
        /// Ignores pAusObjekt and creates a default project type, exactly as ErzeugeEintrag() does.
        /// </summary>
        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            return ErzeugeEintrag();
        }

        protected override IView ErzeugeDetailDialog()
        {
            return null;
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
        }

        /// <summary>
        /// All requests are dropped while FühreAktionenAus is false. NeuerProjekttyp becomes the
        /// generic Neu action, raised with mListeView as its source instead of pQuelle. Every other
        /// action goes to the base as received.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            if (!FühreAktionenAus)
            {
                return;
            }

            if (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerProjekttyp)
            { base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu)); }
            else base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }

        protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
        {
            return string.Empty;
        }

        /// <summary>
        /// Enter is consumed here without reaching the base handler; other keys go to the base.
        /// </summary>
        protected override void BehandleListeKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            { base.BehandleListeKeyDown(sender, e); }
        }

        #endregion

        #region IGuiControllerBasis Member

        /// <summary>
        /// Does nothing without a list view, or while its control is disposing or has no parent.
        /// The selected entry is saved before the data source is replaced with
        /// BcProjekttyp.Liefere, so that it can be selected again after the display refresh.
        /// </summary>
        public override void AktualisiereListe()
        {
            if (mListeView == null || mListeView.Control.Disposing || mListeView.Control.Parent == null)
            {
                return;
            }

            IDatenObjekt lAktuellerEintrag = mListeView.LiefereSelektiertenEintrag<IDatenObjekt>();
            List<TProjectType> lEinträge = BcProjekttyp.Liefere(mKontext);
            mListeView.SetzeDatenquelle(lEinträge);
            mListeView.AktualisiereDarstellung(false);
            mListeView.SelektiereEintrag(lAktuellerEintrag);
        }

        /// <summary>
        /// Starts from the base actions and adds Neu whenever the user's master-data rights allow
        /// it. Editieren and Löschen also require exactly one selected entry in pQuelle. Example:
        /// with full rights and no selection, only Neu is added.
        /// </summary>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            List<ViewAktionAngefordertEventArgs.AktionWert> lResult = base.LiefereGültigeAktionen(pQuelle);
            IZugriffsController lZugriff = mKontext.AngemeldeterBenutzer.ZugriffStammdaten;
            if (lZugriff.Neu)
            {
                lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.Neu);
            }
            if (pQuelle.LiefereSelektierteEinträge<IDatenObjekt>().Count == 1)
            {
                if (lZugriff.Ändern)
                {
                    lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
                }

                if (lZugriff.Löschen)
                {
                    lResult.Add(ViewAktionAngefordertEventArgs.AktionWert.Löschen);
                }
            }
            return lResult;
        }

        #endregion

    }

}
