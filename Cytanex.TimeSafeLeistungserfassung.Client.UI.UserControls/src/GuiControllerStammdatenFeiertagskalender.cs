/*
 * Manages holiday calendars that are edited inline in the list, without a detail dialog.
 * HatDetailDialog is false, the dialog hooks return null or empty values, and Enter in the list is
 * not passed to the base handling. Records are loaded, created and deleted through the static
 * methods of BcFeiertagskalender, and the selected calendar is kept across a refresh. When a save
 * rule fails with FeiertagskalenderException, an inline-edit list view gets the exception to place
 * its active cell, and then the exception is rethrown to the caller. Neu is offered from the
 * master-data rights alone; Editieren and Löschen also need at least one entry in the list.
 */
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.Stammdaten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class GuiControllerStammdatenFeiertagskalender : GuiControllerBasis
    {
        #region Konstruktoren

        /// <summary>
        /// Null views keep AktualisiereListe from doing anything until a list view exists.
        /// </summary>
        public GuiControllerStammdatenFeiertagskalender(IKontext pKontext) : this(pKontext, null, null)
        { }

        public GuiControllerStammdatenFeiertagskalender(IKontext pKontext, IListeView pListeView) : this(pKontext, null, pListeView)
        { }

        /// <summary>
        /// There is no protected overload, so the list usage is always AnzeigenBearbeiten.
        /// </summary>
        public GuiControllerStammdatenFeiertagskalender(IKontext pKontext, IFilterView pFilterView, IListeView pListeView) : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten, false)
        { }

        #endregion

        #region Properties

        /// <summary>
        /// Works together with the dialog overrides below, which return null, nothing or an empty
        /// title.
        /// </summary>
        public override bool HatDetailDialog => false;

        public override System.Type TypVerwalteteObjekte => typeof(Feiertagskalender);

        #endregion

        #region Methoden: Daten behandeln (speichern, löschen, aktualisieren)

        //-------------------------------------------------------------------------------------------
        // Methode 'PrüfeRegelnSpeichern'
        //-------------------------------------------------------------------------------------------
        /// <summary>
        /// Prüft, ob Regeln verletzt sind (anhand eines Geschäftslogik Objektes).
        /// Sollte vor dem Speichern aufgerufen werden.
        /// </summary>
        public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            // The business check throws on a rule violation, and nothing here turns that into a
            // return value.
            try
            {
                var bcFeiertagskalender = new BcFeiertagskalender(mKontext);
                bcFeiertagskalender.PrüfeRegelnSpeichern(pObjekt);
            }
            catch (FeiertagskalenderException exc)
            {
                // Only list views that support inline editing are told which cell failed; plain
                // list views skip this step.
                if(mListeView is IListeViewMitInlineEdit lv)
                    lv.SetzeAktiveZelle(exc);

                // Rethrows with throw, so the original exception and its stack reach the caller
                // after the cell is positioned.
                throw;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Returns true when the delete rules pass. A FeiertagskalenderException is shown as a
        /// message and gives false; other exceptions are rethrown.
        /// </summary>
        protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
        {
            try
            {
                var bcFeiertagskalender = new BcFeiertagskalender(mKontext);
                bcFeiertagskalender.PrüfeRegelnLöschen(pObjekt);

                return true;
            }
            catch (FeiertagskalenderException exc)
            {
                Meldungen.ZeigeBusExceptionMeldung(pBesitzer, exc);
                
                return false;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
        {
            // Asks the same question for a single entry and for several entries.
            return Meldungen.ZeigeJaNeinMeldung(pBesitzer, Strings.FeiertagskalenderLöschen);
        }

        protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
        {
            // The as-cast hands null to Lösche for objects of another type.
            BcFeiertagskalender.Lösche(mKontext, pObjekt as Feiertagskalender);
        }

        protected override IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer)
        {
            // Returns null for every id.
            return null;
        }

        //-------------------------------------------------------------------------------------------
        // Methode 'ErzeugeEintrag'
        //-------------------------------------------------------------------------------------------
        /// <summary>
        /// Erzeugt einen neuen leeren Eintrag.
        /// Diese Method kann von Management-Ansichten überschrieben werden, um dann von dort einen typisierten Objekt zu erzeugen.
        /// </summary>
        public override IDatenObjekt ErzeugeEintrag()
        {
            return BcFeiertagskalender.Erzeuge(mKontext);
        }

        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            // Ignores pAusObjekt, so creating from an existing calendar gives the same empty new
            // calendar as the parameterless overload.
            return ErzeugeEintrag();
        }

        #endregion

        #region Methode:  Dialog

        protected override IView ErzeugeDetailDialog()
        {
            // No dialog exists for this controller, which matches HatDetailDialog being false.
            return null;
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            return;
        }

        protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
        {
            return string.Empty;
        }

        #endregion

        #region Methode: KeyDown liste

        protected override void BehandleListeKeyDown(object sender, KeyEventArgs e)
        {
            // Enter is swallowed and not passed to the base handler; every other key goes on to
            // the base handling.
            if (e.KeyCode == Keys.Enter)
                return;
            else
                base.BehandleListeKeyDown(sender, e);
        }

        #endregion

        #region Event-Handler Aktion Angefordert

        //-------------------------------------------------------------------------------------------
        // Methode 'ViewHatAktionAngefordert'
        //-------------------------------------------------------------------------------------------
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Bei Designsprachen ausführen die Aktionen nicht aus
            if (!FühreAktionenAus)
                return;

            // Turns the calendar-specific request into the generic Neu action and sends it with
            // mListeView as its source, not pQuelle.
            if (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerFeiertagskalender)
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
            else
                base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }

        #endregion

        #region Aktionen

        #region AktualisiereListe

        /// <summary>
        /// Returns early when the list view is missing, disposing or detached from a parent, as the
        /// existing comment describes.
        /// </summary>
        public override void AktualisiereListe()
        {
            //#6930: wenn in anderen Gui's ein Call ID speichern erfolgt, kann es vorkommen, dass der Call ID GUI geschlossen ist. Trotzdem wird hier noch die AktualisiereListe der bereits geschlossenen View ausgeführt!
            if (mListeView == null || mListeView.Control.Disposing || mListeView.Control.Parent == null)
                return;

            // Read before the data source is replaced, so the selection from the old list is the
            // one that gets restored after the reload.
            Feiertagskalender aktiverFeiertagskalender = mListeView.LiefereSelektiertenEintrag<Feiertagskalender>();
            var feiertagskalender = BcFeiertagskalender.Liefere(mKontext);

            mListeView.SetzeDatenquelle(feiertagskalender);
            // Redraws with false, unlike the FIBU controller, which passes true.
            mListeView.AktualisiereDarstellung(false);

            // Puts the remembered calendar back as the selection after the reload.
            mListeView.SelektiereEintrag(aktiverFeiertagskalender);
        }

        #endregion

        #region LiefereGültigeAktionen

        /// <summary>
        /// Example with full rights: an empty list adds only Neu, and a list with one entry adds
        /// Neu, Editieren and Löschen.
        /// </summary>
        public override System.Collections.Generic.List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            var aktionen = base.LiefereGültigeAktionen(pQuelle);
            var zugriffController = mKontext.AngemeldeterBenutzer.ZugriffStammdaten;

            if (zugriffController.Neu)
                aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Neu);

            // Counts all entries in the list, not only the selected ones, so Editieren and Löschen
            // are offered even when nothing is selected.
            if (pQuelle.LiefereEinträge<IDatenObjekt>().Count > 0)
            {
                if (zugriffController.Ändern)
                    aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
                if (zugriffController.Löschen)
                    aktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Löschen);
            }

            return aktionen;
        }

        #endregion

        #endregion
    }
}
