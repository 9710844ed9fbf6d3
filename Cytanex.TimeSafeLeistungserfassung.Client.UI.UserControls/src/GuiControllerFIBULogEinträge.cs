/*
 * Shows the entries of an accounting run's log and reloads the list whenever that log reports a
 * new entry. The controller subscribes to the log's EintragHinzugefügt event through the
 * VerbuchungLog property, including from the constructor. The handler simply rebuilds the whole
 * list from the log. Like the other display-only lists, it has no filter view, creating entries
 * throws, the delete checks refuse, and there is no detail dialog.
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
    /// Die Einträge des Verbuchungsprotokolls der Schnittstelle; neue Einträge erscheinen, sobald die Schnittstelle sie meldet.
    /// </summary>
    public class GuiControllerFIBULogEinträge : GuiControllerBasis
    {
        /// <summary>
        /// Backing field; assign it through VerbuchungLog so the event subscription stays in step
        /// with the current run.
        /// </summary>
        IVerbuchung mVerbuchungLog;

        /// <summary>
        /// Die Verbuchung, deren Protokoll die Liste zeigt.
        /// </summary>
        public IVerbuchung VerbuchungLog
        {
            get { return mVerbuchungLog; }
            set
            {
                // Detaches from the old log first, so a replaced run no longer triggers refreshes.
                // Assigning the same run twice leaves exactly one handler attached.
                if (mVerbuchungLog != null && mVerbuchungLog.VerbuchungsProtokoll != null)
                {
                    mVerbuchungLog.VerbuchungsProtokoll.EintragHinzugefügt -= Protokoll_EintragHinzugefügt;
                }
                mVerbuchungLog = value;
                // Either the run or its log may be null; then no handler is attached and a refresh
                // shows an empty list.
                if (mVerbuchungLog != null && mVerbuchungLog.VerbuchungsProtokoll != null)
                {
                    mVerbuchungLog.VerbuchungsProtokoll.EintragHinzugefügt += Protokoll_EintragHinzugefügt;
                }
            }
        }

        void Protokoll_EintragHinzugefügt(FIBUVerbuchungProtokoll pQuelle, FIBUVerbuchungProtokoll.EintragHinzugefügtEventArgs pArgumente)
        {
            // The event arguments are not used; each new entry causes a full reload from the log.
            AktualisiereListe();
        }

        public GuiControllerFIBULogEinträge(IKontext pKontext, IListeView pListeView, IVerbuchung pVerbuchungLog)
            : base(pKontext, null, pListeView, ListeViewVerwendung.Anzeigen, true)
        {
            // Goes through the property rather than the field, so construction also subscribes to
            // the log's event.
            VerbuchungLog = pVerbuchungLog;
        }

        public override Type TypVerwalteteObjekte
        {
            get { return typeof(FIBUVerbuchungProtokoll.Eintrag); }
        }

        public override void AktualisiereListe()
        {
            if (mListeView == null || mListeView.Control.Disposing)
            {
                return;
            }
            // Copies the log's entries into a new list, so the bound data is a snapshot that
            // changes only on the next refresh; a missing run or log yields an empty list.
            List<FIBUVerbuchungProtokoll.Eintrag> lEinträge = mVerbuchungLog == null || mVerbuchungLog.VerbuchungsProtokoll == null
                ? new List<FIBUVerbuchungProtokoll.Eintrag>()
                : new List<FIBUVerbuchungProtokoll.Eintrag>(mVerbuchungLog.VerbuchungsProtokoll.Einträge);
            mListeView.SetzeDatenquelle(lEinträge);
            mListeView.AktualisiereDarstellung(false);
        }

        public override IDatenObjekt ErzeugeEintrag()
        {
            throw new NotSupportedException("Die Verbuchung erzeugt keine Einträge");
        }

        public override IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt)
        {
            // Delegates to the parameterless overload, so creating from a source object throws as
            // well.
            return ErzeugeEintrag();
        }

        public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
        }

        protected override bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer)
        {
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
            // Added to the base actions, so every log entry can be selected in one step.
            lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge);
            return lAktionen;
        }
    }
}
