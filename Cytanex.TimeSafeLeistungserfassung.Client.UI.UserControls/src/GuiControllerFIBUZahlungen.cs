/*
 * Supplies the payments that a FIBU export would book, as a checkbox selection list whose entries
 * are never created, deleted or opened in a detail dialog. AktualisiereListe reads the filter
 * view's criteria, adds the no-voucher criterion when the export interface's configuration asks
 * for it, and hands the sorted payments to the list view before recomputing the valid actions. The
 * creation, deletion and detail hooks answer with an exception, a refusal, null, an empty string
 * or nothing. LiefereGültigeAktionen adds select-all to the actions the base allows.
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
    /// Die Zahlungen, die nach den Kriterien des Verbuchungsfilters in die FIBU zu verbuchen sind.
    /// </summary>
    public class GuiControllerFIBUZahlungen : GuiControllerBasis
    {
        /// <summary>
        /// Die Schnittstelle, in welche verbucht wird (wechselt mit dem Mandanten des Filters).
        /// </summary>
        public IFIBUExportAnbieter FIBUExportAnbieter { get; set; }

        public GuiControllerFIBUZahlungen(IKontext pKontext, IFIBUExportAnbieter pFIBUExportAnbieter, IFilterView pFilterView, IListeView pListeView)
            : base(pKontext, pFilterView, pListeView, ListeViewVerwendung.CheckboxSelektion, true)
        {
            FIBUExportAnbieter = pFIBUExportAnbieter;
        }

        public override Type TypVerwalteteObjekte
        {
            // GuiControllerBasis takes no type parameter, unlike GuiControllerStammdatenListe, so
            // the type of the listed objects is reported here as TPayment.
            get { return typeof(TPayment); }
        }

        public override void AktualisiereListe()
        {
            // Returns before any loading when no list view is attached or its control is being
            // disposed, so data is never set into a view that is going away.
            if (mListeView == null || mListeView.Control.Disposing)
            {
                return;
            }
            // AktualisiereListe reads FIBUExportAnbieter.Konfiguration on every refresh, so the
            // provider must be set beforehand or the refresh throws.
            Filterkriterien lFilterkriterien = FilterView.LiefereFilterKriterien();
            // Wie BcBuchhaltung.LiefereZahlungen: "nur Daten ohne Belegnummer" lässt verbuchte Zahlungen weg.
            if (FIBUExportAnbieter.Konfiguration.NurDatenOhneBelegNr)
            {
                // Only when NurDatenOhneBelegNr is set is the criterion added; otherwise the
                // filter view's criteria are used unchanged.
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.NurDatenOhneBeleg, true);
            }
            // Loads through BcZahlungen.Liefere, orders through BcZahlungen.Sortiere, redraws, and
            // only then recomputes the actions so they reflect the new data source.
            mListeView.SetzeDatenquelle(BcZahlungen.Sortiere(BcZahlungen.Liefere(mKontext, lFilterkriterien)));
            mListeView.AktualisiereDarstellung(false);
            SetzeGültigeAktionen(mListeView);
        }

        public override IDatenObjekt ErzeugeEintrag()
        {
            // Both ErzeugeEintrag overloads end here, because the one with a source object
            // delegates, so every attempt to create a payment from this list throws
            // NotSupportedException.
            throw new NotSupportedException("Die Verbuchung erzeugt keine Einträge");
        }

        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            return ErzeugeEintrag();
        }

        /// <summary>
        /// Empty, so saving checks no rules for payments.
        /// </summary>
        public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
        }

        protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
        {
            // Answers false for every object.
            return false;
        }

        protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge)
        {
            // Answers No without showing a prompt.
            return MsgBoxJaNeinAntwort.Nein;
        }

        protected override void LöscheDatenObjekt(IDatenObjekt pObjekt)
        {
        }

        /// <summary>
        /// Returns null for every object id.
        /// </summary>
        protected override IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer)
        {
            return null;
        }

        public override bool HatDetailDialog
        {
            // No detail dialog exists, so ErzeugeDetailDialog returns null, ZeigeHauptDetailView
            // does nothing and the title is empty.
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
            // Keeps whatever the base allows and appends SelektiereAlleEinträge to it.
            List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = base.LiefereGültigeAktionen(pQuelle);
            lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge);
            return lAktionen;
        }
    }
}
