/*
 * Lists organisations and edits each one in a detail dialog, delegating loading, creation and
 * deletion to BcOrganisation and taking rights from the logged-in user's access controller for
 * addresses. New entries go through the base's Neu flow, because NeueOrganisation requests are
 * translated into Neu on the list view. The dialog is an OrganisationDetailDialog that opens on
 * the OrganisationAllgemeines view. As IGuiControllerKunde it also opens a customer's homepage and
 * copies the customer's address text to the clipboard, and both of these do nothing for a null
 * customer.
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
    /// Liste der Organisationen; jede wird im Detail-Dialog bearbeitet.
    /// </summary>
    public class GuiControllerOrganisationen : GuiControllerStammdatenListe<TOrganization>, IGuiControllerKunde
    {
        public GuiControllerOrganisationen(IKontext pKontext)
            : this(pKontext, null, null)
        {
        }

        public GuiControllerOrganisationen(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        /// <summary>
        /// Defaults the view usage to AnzeigenBearbeiten before reaching the full constructor.
        /// </summary>
        public GuiControllerOrganisationen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        /// <summary>
        /// Passes false as the last base argument, like the other lists here that are not bound to
        /// a parent object.
        /// </summary>
        public GuiControllerOrganisationen(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TOrganization> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            // Unlike the lists bound to a project or employee, the caller's filter criteria go
            // straight to BcOrganisation, and the result is returned in BcOrganisation's sort
            // order.
            return BcOrganisation.Sortiere(BcOrganisation.Liefere(mKontext, pFilterkriterien));
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcOrganisation(mKontext);
        }

        protected override TOrganization ErzeugeNeuenEintrag()
        {
            return BcOrganisation.Erzeuge(mKontext);
        }

        protected override void Lösche(TOrganization pEintrag)
        {
            BcOrganisation.Lösche(mKontext, pEintrag);
        }

        /// <summary>
        /// The same confirmation text is used for one or several entries; the flag is not read.
        /// </summary>
        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return Strings.OrganisationLöschen;
        }

        protected override IZugriffsController Zugriff
        {
            // Organisations are governed by the user's access controller for addresses rather than
            // one of their own.
            get { return mKontext.AngemeldeterBenutzer.ZugriffAdressen; }
        }

        public override bool HatDetailDialog
        {
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            return new OrganisationDetailDialog();
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            // The detail dialog opens on the OrganisationAllgemeines view.
            ZeigeDetailView<OrganisationAllgemeines>(pDetailDialogView);
        }

        /// <summary>
        /// NeueOrganisation wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Only while FühreAktionenAus is true; otherwise NeueOrganisation reaches the base
            // unchanged.
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueOrganisation)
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
            // A null customer, or a homepage that is empty or only whitespace, ends here before
            // any process is started.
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
            if (pKunde == null)
            {
                return;
            }
            // The customer's Adresse property is the text placed on the clipboard; pBesitzer is
            // not used.
            System.Windows.Forms.Clipboard.SetText(pKunde.Adresse);
        }

        #endregion
    }
}
