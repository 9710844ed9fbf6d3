/*
 * Shows the accounting entries that the current export provider builds from the invoices and
 * payments selected in two sibling list controllers. The list is display-only: it has no filter
 * view, creating entries throws, the delete checks refuse, and there is no detail dialog. Each
 * refresh reads both selections anew, then builds and sorts the entries and replaces the data
 * source. The list therefore changes only when AktualisiereListe runs again.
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
    /// Die Buchungssätze, welche die Schnittstelle aus den selektierten Rechnungen und Zahlungen bildet.
    /// </summary>
    public class GuiControllerFIBUBuchungssätze : GuiControllerBasis
    {
        /// <summary>
        /// These controllers supply the selection; only their list views are read, and only during
        /// a refresh.
        /// </summary>
        readonly GuiControllerFIBURechnungen mGuiControllerRechnungen;
        readonly GuiControllerFIBUZahlungen mGuiControllerZahlungen;

        /// <summary>
        /// Die Schnittstelle, welche die Buchungssätze bildet (wechselt mit dem Mandanten des Filters).
        /// </summary>
        public IFIBUExportAnbieter FIBUExportAnbieter { get; set; }

        public GuiControllerFIBUBuchungssätze(IKontext pKontext, IListeView pListeView, IFIBUExportAnbieter pFIBUExportAnbieter, GuiControllerFIBURechnungen pGuiControllerRechnungen, GuiControllerFIBUZahlungen pGuiControllerZahlungen)
            : base(pKontext, null, pListeView, ListeViewVerwendung.Anzeigen, true)
        {
            // The setter is public, and the builder is created anew on each refresh, so a provider
            // set later takes effect from the next refresh on.
            FIBUExportAnbieter = pFIBUExportAnbieter;
            mGuiControllerRechnungen = pGuiControllerRechnungen;
            mGuiControllerZahlungen = pGuiControllerZahlungen;
        }

        public override Type TypVerwalteteObjekte
        {
            get { return typeof(FIBUBuchungssatz); }
        }

        public override void AktualisiereListe()
        {
            // Skips the refresh when there is no list view or its control is being disposed, so
            // nothing is bound to a control that is going away.
            if (mListeView == null || mListeView.Control.Disposing)
            {
                return;
            }
            List<TInvoice> lRechnungen = mGuiControllerRechnungen.ListeView.LiefereSelektierteEinträge<TInvoice>();
            List<TPayment> lZahlungen = mGuiControllerZahlungen.ListeView.LiefereSelektierteEinträge<TPayment>();
            // Created on every refresh with the provider that is current at that moment.
            BcBuchungssatzHersteller lHersteller = BcBuchungssatzHersteller.Erzeuge(mKontext, FIBUExportAnbieter);
            List<FIBUBuchungssatz> lBuchungssätze = lHersteller.BildeBuchungssätze(lRechnungen, lZahlungen);
            // Sorts through a ref parameter, so the builder may replace the list instance; the
            // instance bound below is whatever it leaves in the variable.
            lHersteller.SortiereBuchungssätze(ref lBuchungssätze);
            mListeView.SetzeDatenquelle(lBuchungssätze);
            mListeView.AktualisiereDarstellung(false);
        }

        public override IDatenObjekt ErzeugeEintrag()
        {
            // Every creation path ends here, including the overload that takes a source object.
            throw new NotSupportedException("Die Verbuchung erzeugt keine Einträge");
        }

        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            return ErzeugeEintrag();
        }

        public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
        }

        protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
        {
            // Returns false for every object; the delete prompt below answers Nein without showing
            // a dialog, and the deletion and detail overrides that follow do nothing or return
            // null or empty values.
            return false;
        }

        protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
        {
            return MsgBoxJaNeinAntwort.Nein;
        }

        protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
        {
        }

        protected override IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer)
        {
            return null;
        }

        public override bool HatDetailDialog
        {
            get { return false; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            return null;
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
        }

        protected override string LiefereDetailDialogTitel(IDatenObjekt pObjekt)
        {
            return string.Empty;
        }

        /// <summary>
        /// Die Liste dient der Auswahl für die Verbuchung: alle Einträge können selektiert werden.
        /// </summary>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = base.LiefereGültigeAktionen(pQuelle);
            // Added to whatever the base permits, so all entries can be selected in one step.
            lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge);
            return lAktionen;
        }
    }
}
