/*
 * Lists contacts loaded through BcKontakt with the filter criteria and sorted by it, with creation
 * and deletion done by BcKontakt and access taken from the user's address rights. Each contact is
 * edited in KontaktDetailDialog on the properties view. A new-contact request becomes the list's
 * generic Neu action. As IGuiControllerKunde it also opens a customer's homepage in the browser
 * and copies a customer's address to the clipboard.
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
    /// Liste der Kontakte (Personen); jeder wird im Detail-Dialog bearbeitet.
    /// </summary>
    public class GuiControllerKontakte : GuiControllerStammdatenListe<TContact>, IGuiControllerKunde
    {
        /// <summary>
        /// The constructors chain to the last one: missing views become null and the usage defaults
        /// to AnzeigenBearbeiten.
        /// </summary>
        public GuiControllerKontakte(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerKontakte(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerKontakte(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        /// <summary>
        /// Passes false as the base's fifth argument, where the fee-task and payment controllers
        /// pass true.
        /// </summary>
        public GuiControllerKontakte(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TContact> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // The filter criteria go to BcKontakt.Liefere and the result is ordered by
            // BcKontakt.Sortiere before display.
            return BcKontakt.Sortiere(BcKontakt.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcKontakt(mKontext);
        }

        protected override TContact ErzeugeNeuenEintrag()
        {
            return BcKontakt.Erzeuge(mKontext);
        }

        protected override void Lösche(TContact pEintrag)
        {
            BcKontakt.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return Strings.KontaktLöschen;
        }

        protected override IZugriffsController Zugriff
        {
            // Contacts use the same address rights as the customer selection list.
            get { return mKontext.AngemeldeterBenutzer.ZugriffAdressen; }
        }

        public override bool HatDetailDialog
        {
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            return new KontaktDetailDialog();
        }

        /// <summary>
        /// Das Detail des Kontakts zeigt seine Eigenschaften zum Bearbeiten (KontaktErweitert zeigt nur Ersteller und
        /// Änderungen).
        /// </summary>
        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            ZeigeDetailView<EigenschaftenDetail>(pDetailDialogView);
        }

        /// <summary>
        /// NeuerKontakt wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Only when actions are enabled, NeuerKontakt is resent as Neu with the list view as
            // source; every other action reaches the base with its original source.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerKontakt)
            {
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }

        #region IGuiControllerKunde

        /// <summary>
        /// Öffnet die Homepage des Kunden im Browser (ohne Angabe geschieht nichts).
        /// </summary>
        public void ZeigeWebseite(IKunde pKunde, IView pBesitzer)
        {
            // A null customer or a blank homepage does nothing; pBesitzer is not used here.
            if (pKunde == null || string.IsNullOrWhiteSpace(pKunde.Homepage))
            {
                return;
            }
            string lAdresse = pKunde.Homepage.Trim();
            System.Diagnostics.Process.Start(lAdresse.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? lAdresse : "http://" + lAdresse);
        }

        /// <summary>
        /// Kopiert Name und Adresse des Kunden als Text in die Zwischenablage.
        /// </summary>
        public void KopiereInZwischenablage(IKunde pKunde, IView pBesitzer)
        {
            // Only a null customer is skipped; pBesitzer is not used.
            if (pKunde == null)
            {
                return;
            }
            // Clipboard.SetText throws ArgumentNullException for a null or empty string, so a
            // customer with no address text makes this call throw.
            System.Windows.Forms.Clipboard.SetText(pKunde.Adresse);
        }

        #endregion
    }
}
