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
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Liste der Aktivitäten (Aufgaben, Termine); jede wird im Detail-Dialog bearbeitet.
    /// </summary>
    public class GuiControllerAktivitäten : GuiControllerStammdatenListe<TTask>, IGuiControllerAktivitäten
    {
        /// <summary>
        /// Ohne Liste (Detail, neue Aktivität aus einer anderen View): ein Filter hält die Kriterien, die der Aufrufer
        /// für die neue Aktivität setzt.
        /// </summary>
        public GuiControllerAktivitäten(IKontext pKontext)
            : this(pKontext, new AktivitätenFilter(), null)
        {
        }

        public GuiControllerAktivitäten(IKontext pKontext, IListeView pListeView)
            : this(pKontext, null, pListeView)
        {
        }

        public GuiControllerAktivitäten(IKontext pKontext, IFilterView pFilterView, IListeView pListeView)
            : this(pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten)
        {
        }

        public GuiControllerAktivitäten(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung)
            : base(pKontext, pFilterView, pListeView, pListeViewVerwendung, false)
        {
        }

        protected override List<TTask> LiefereEinträge(Filterkriterien pFilterkriterien)
        {
            return BcAktivität.Liefere(mKontext, pFilterkriterien);
        }

        protected override IBcKomponente ErzeugeGeschäftskomponente()
        {
            return new BcAktivität(mKontext);
        }

        protected override TTask ErzeugeNeuenEintrag()
        {
            // Das Projekt, die Organisation oder der Kontakt des Filters wird der neuen Aktivität zugeordnet.
            Filterkriterien lKriterien = FilterView?.LiefereFilterKriterien() ?? new Filterkriterien();
            return BcAktivität.Erzeuge(mKontext, mKontext.AngemeldeterBenutzer.ID, BcAktivitätstyp.Sortiere(BcAktivitätstyp.Liefere(mKontext)).Find(x => x.Aktiv),
                lKriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt), lKriterien.LiefereWert<int?>(FilterkriteriumArt.Organisation), lKriterien.LiefereWert<int?>(FilterkriteriumArt.Kontakt));
        }

        protected override void Lösche(TTask pEintrag)
        {
            BcAktivität.Lösche(mKontext, pEintrag);
        }

        protected override string LiefereLöschabfrage(bool pMehrereEinträge)
        {
            return string.Format("{0}?", Strings.Löschen);
        }

        protected override IZugriffsController Zugriff
        {
            get { return mKontext.AngemeldeterBenutzer.ZugriffAktivitäten; }
        }

        public override bool HatDetailDialog
        {
            get { return true; }
        }

        protected override IView ErzeugeDetailDialog()
        {
            return new DetailDialog();
        }

        protected override void ZeigeHauptDetailView(IView pDetailDialogView)
        {
            ZeigeDetailView<TerminAllgemeines>(pDetailDialogView);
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

        /// <summary>
        /// Löschen nach dem Recht auf die eine selektierte Aktivität (das allgemeine erlaubt es keiner); NeueAktivität nach
        /// dem Recht für neue Aktivitäten; für die Liste ein neuer (auch gestempelter) Zeiteintrag zu genau einer selektierten
        /// Aufgabe nach dem Recht für neue Leistungen, die E-Mail zu den selektierten, Als erledigt markieren nach dem Recht
        /// auf jede selektierte (… und neu für eine, die keine Serie ist) und Alles markieren, sobald sie Einträge hat.
        /// </summary>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = base.LiefereGültigeAktionen(pQuelle);
            List<TTask> lSelektiert = pQuelle.LiefereSelektierteEinträge<TTask>();
            if (lSelektiert.Count == 1 && mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lSelektiert[0]).Löschen)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Löschen);
            }
            if (Zugriff.Neu)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität);
            }
            if (ReferenceEquals(pQuelle, mListeView) && pQuelle.LiefereSelektierteEinträge<TTask>().Count == 1 && mKontext.AngemeldeterBenutzer.ZugriffLeistungen.Neu)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.NeuerZeiteintrag);
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Starten);
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Fortsetzen);
            }
            if (ReferenceEquals(pQuelle, mListeView) && lSelektiert.Count > 0)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.EMailZuObjekt);
                if (lSelektiert.All(x => ((IZugriffsControllerAktivitäten)mKontext.AngemeldeterBenutzer.LiefereZugriffsController(x)).AlsErledigtMarkieren))
                {
                    lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.MarkiereAufgabeAlsErledigt);
                }
                if (lSelektiert.Count == 1 && Zugriff.Neu && ((IZugriffsControllerAktivitäten)mKontext.AngemeldeterBenutzer.LiefereZugriffsController(lSelektiert[0])).AlsErledigtMarkierenUndNeu)
                {
                    lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.MarkiereAufgabeAlsErledigtUndNeu);
                }
            }
            if (ReferenceEquals(pQuelle, mListeView) && pQuelle.LiefereEinträge<IDatenObjekt>().Count > 0)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge);
            }
            return lAktionen;
        }

        /// <summary>
        /// NeueAktivität wird zur allgemeinen Aktion Neu an der Liste, so dass der Eintrag über den Ablauf der Basis entsteht;
        /// ein neuer Zeiteintrag zur selektierten Aufgabe der Liste (ErzeugeZeiteintrag) wird im Detail der Zeiteinträge gezeigt.
        /// </summary>
        public override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität)
            {
                base.ViewHatAktionAngefordert(mListeView, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Neu));
                return;
            }
            if (FühreAktionenAus && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.NeuerZeiteintrag && ReferenceEquals(pQuelle, mListeView))
            {
                // Ein eigener Kontext, damit ein ungespeichert geschlossener Eintrag nicht mit dem nächsten gespeichert wird.
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                using (IGuiController lGuiController = GuiControllerFactory.LiefereGuiController<TTimeService>(lKontext))
                {
                    TTimeService lZeiteintrag = lGuiController.FühreAktionVorNeuemEintragAus(pQuelle) ? ErzeugeZeiteintrag(lKontext, pQuelle) : null;
                    if (lZeiteintrag != null)
                    {
                        lGuiController.ZeigeDetail(lZeiteintrag, pQuelle);
                    }
                }
                return;
            }
            if (FühreAktionenAus && ReferenceEquals(pQuelle, mListeView) && (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.MarkiereAufgabeAlsErledigt
                || pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.MarkiereAufgabeAlsErledigtUndNeu))
            {
                MarkiereAlsErledigt(pQuelle, pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.MarkiereAufgabeAlsErledigtUndNeu);
                return;
            }
            if (FühreAktionenAus && ReferenceEquals(pQuelle, mListeView) && pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.EMailZuObjekt)
            {
                // Die E-Mail zu den selektierten Aktivitäten der Liste erzeugt der ArbeitsbereichDecorator.
                using (ArbeitsbereichDecorator lDecorator = new ArbeitsbereichDecorator(pQuelle, this))
                {
                    lDecorator.FühreAktionAus(pArgumente);
                }
                return;
            }
            // Zuständig, Projekt und Adresse der Aktivität (TerminAllgemeines) werden im Selektionsdialog gewählt.
            if (FühreAktionenAus && pQuelle is IObjektSelektion && (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ZeigeSelektionMitarbeiter
                || pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ZeigeSelektionProjekte || pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ZeigeSelektionAdressen))
            {
                using (IObjektSelektionsDialogView lDialog = Dialoge.ObjektSelektionsDialogFactory.ErzeugeDialog(pArgumente.Aktion))
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                {
                    lDialog.Aktivieren(lKontext, pQuelle);
                    if (lDialog.ZeigeAn(pQuelle) == System.Windows.Forms.DialogResult.OK && lDialog.SelektiertesObjekt != null)
                    {
                        ((IObjektSelektion)pQuelle).SetzeSelektiertesObjekt(lDialog.SelektiertesObjekt, pArgumente.Aktion);
                    }
                }
                return;
            }
            base.ViewHatAktionAngefordert(pQuelle, pArgumente);
        }

        /// <summary>
        /// Markiert die selektierten Aufgaben als erledigt und speichert sie wie das Detail (die nächste Aufgabe einer Serie,
        /// die Benachrichtigung); mit <see cref="AlsErledigtMarkierteAusListeEntfernen"/> verlassen sie die Liste. Mit pUndNeu
        /// zeigt das Detail danach eine neue Aufgabe als Kopie der erledigten.
        /// </summary>
        void MarkiereAlsErledigt(IView pQuelle, bool pUndNeu)
        {
            List<TTask> lAufgaben = pQuelle.LiefereSelektierteEinträge<TTask>();
            try
            {
                foreach (TTask lAufgabe in lAufgaben)
                {
                    BcAktivität.MarkiereAlsErledigt(lAufgabe);
                    Speichern(lAufgabe, pQuelle);
                }
            }
            catch (ExceptionBasis ex)
            {
                mKontext.Speicher.Aktualisiere(lAufgaben.Cast<IDatenObjekt>());
                Meldungen.ZeigeBusExceptionMeldung(pQuelle, ex);
                return;
            }
            foreach (TTask lAufgabe in lAufgaben)
            {
                if (AlsErledigtMarkierteAusListeEntfernen)
                {
                    mListeView.LöscheEintrag(lAufgabe);
                }
                else
                {
                    mListeView.AktualisiereEintrag(lAufgabe);
                }
            }
            if (pUndNeu && lAufgaben.Count == 1)
            {
                // Die Kopie entsteht in einem eigenen Kontext (wie KopierenUndNeuerSpeseneintrag), so dass eine ungespeichert
                // geschlossene mit ihm verworfen wird.
                using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                using (GuiControllerAktivitäten lGuiController = new GuiControllerAktivitäten(lKontext))
                {
                    TTask lKopie = BcAktivität.ErstelleKopie(lKontext, lKontext.Speicher.Liefere<TTask>(lAufgaben[0]));
                    // Wie die nächste Aufgabe einer Serie (ErzeugeAufgabenserie) ist die Kopie ohne Abschlussdatum offen.
                    lKopie.DtEnd = null;
                    lGuiController.ZeigeDetail(lKopie, pQuelle);
                }
                AktualisiereListe();
            }
        }

        /// <summary>
        /// Vor dem Speichern, nach den Regeln (erst sie sichern den Aktivitätstyp, dessen Mailbenachrichtigung gelesen wird)
        /// festgehalten: ob der neue Zuständige (bzw. beim Erledigen der Ersteller) benachrichtigt wird.
        /// </summary>
        bool mMussEMailVersendetWerden;

        protected override void FühreAktionenVorDemSpeichernDurch(IDatenObjekt pObjekt, IView pQuelle)
        {
            base.FühreAktionenVorDemSpeichernDurch(pObjekt, pQuelle);
            TTask lAktivität = pObjekt as TTask;
            if (lAktivität != null)
            {
                lAktivität.WurdeGeradeAlsErledigtMarkiert = BcAktivität.WurdeGeradeAlsErledigtMarkiert(mKontext, lAktivität);
            }
        }

        public override void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
        {
            base.PrüfeRegelnSpeichern(pObjekt);
            TTask lAktivität = pObjekt as TTask;
            mMussEMailVersendetWerden = lAktivität != null && BcAktivität.MussEMailVersendetWerden(mKontext, lAktivität);
        }

        /// <summary>
        /// Die Benachrichtigung geht mit der Mailvorlage der Systemeinstellungen und der Verknüpfung zur Aktivität als
        /// E-Mail (Outlook) an den Empfänger.
        /// </summary>
        protected override void FühreAktionenNachDemSpeichernDurch(IView pQuelle, IDatenObjekt pObjekt)
        {
            base.FühreAktionenNachDemSpeichernDurch(pQuelle, pObjekt);
            if (!mMussEMailVersendetWerden)
            {
                return;
            }
            mMussEMailVersendetWerden = false;
            TTask lAktivität = (TTask)pObjekt;
            bool lErledigt = lAktivität.WurdeGeradeAlsErledigtMarkiert;
            Server.DomainLayer.OutlookApplikation.ErzeugeEMail(BcAktivität.ErmittleEMailBenachrichtigungEmpfänger(lAktivität, lErledigt).EMailAdresseGeschäft, null,
                BcAktivität.LiefereMailvorlageBetreff(mKontext, lErledigt),
                BcAktivität.LiefereMailvorlageText(mKontext, lErledigt) + Environment.NewLine + BcAktivität.ErzeugeTSLLinkHtmlHyperlink(lAktivität), false);
        }

        #region IGuiControllerAktivitäten

        /// <summary>
        /// Werden Aufgaben als erledigt markiert, verschwinden sie aus der Liste.
        /// </summary>
        public bool AlsErledigtMarkierteAusListeEntfernen { get; set; }

        /// <summary>
        /// Verschiebt die Erinnerung der selektierten Aufgaben um pZahl Einheiten und speichert.
        /// </summary>
        public void ErneuereErinnerung(int pZahl, AufgabenErinnerungZeiteinheit pZeiteinheit)
        {
            foreach (TTask lAufgabe in mListeView.LiefereSelektierteEinträge<TTask>())
            {
                BcAktivität.ErneuereErinnerung(lAufgabe, pZahl, pZeiteinheit);
            }
            mKontext.Speicher.Speichere(true);
            AktualisiereListe();
        }

        /// <summary>
        /// Entfernt die Erinnerung der selektierten (mit pAlleEinträge: aller) Aufgaben und speichert.
        /// </summary>
        public void EntferneErinnerung(bool pAlleEinträge)
        {
            List<TTask> lAufgaben = pAlleEinträge ? mListeView.LiefereEinträge<TTask>() : mListeView.LiefereSelektierteEinträge<TTask>();
            foreach (TTask lAufgabe in lAufgaben)
            {
                BcAktivität.EntferneErinnerung(lAufgabe);
            }
            mKontext.Speicher.Speichere(true);
            AktualisiereListe();
        }

        /// <summary>
        /// Ein Zeiteintrag zur selektierten Aufgabe (im übergebenen Kontext) auf der Tätigkeit, die der Benutzer im
        /// ProjektElementSelektionsDialog wählt (im Projekt der Aufgabe); null ohne Aufgabe oder gewählte Tätigkeit.
        /// </summary>
        public TTimeService ErzeugeZeiteintrag(IKontext pKontext, IView pBesitzer)
        {
            TTask lAufgabe = pBesitzer.LiefereSelektiertenEintrag<TTask>();
            if (lAufgabe == null)
            {
                return null;
            }
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            if (lAufgabe.TProject != null)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(lAufgabe.TProject.ID));
            }
            IDatenObjekt lGewählt;
            using (Dialoge.ProjektElementSelektionsDialog lDialog = new Dialoge.ProjektElementSelektionsDialog())
            {
                lDialog.Aktivieren(pKontext, Dialoge.ProjektElementSelektionsDialog.Verwendung.NeuerZeiteintragZuAktivität, Leistungsart.Zeit, lFilterkriterien);
                lGewählt = lDialog.ShowDialog(pBesitzer.Control) == System.Windows.Forms.DialogResult.OK ? lDialog.LiefereSelektiertenEintrag<IDatenObjekt>() : null;
                lDialog.DeAktivieren();
            }
            TActivity lTätigkeit = lGewählt as TActivity ?? (lGewählt as TStructure)?.TActivity;
            return lTätigkeit == null ? null : BcZeiteintrag.Erzeuge(pKontext, lTätigkeit, pKontext.Speicher.Liefere<TTask>(lAufgabe.ID));
        }

        #endregion
    }
}
