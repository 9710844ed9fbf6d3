using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using Cytanex4.Common.Exceptions;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Basis der GUI-Controller: beobachtet seine Liste und seinen Filter, übersetzt deren Aktionen (Neu, Editieren,
    /// Speichern, Löschen, Filtern, Selektionsänderung) in die Abläufe mit den Regeln der Ableitung und reicht alle
    /// übrigen Aktionen an die eigenen Beobachter weiter. Detail-Dialoge werden über <see cref="ErzeugeDetailDialog"/>
    /// erzeugt und zeigen ihre Views über die <see cref="DetailViewFactory"/>.
    /// </summary>
    public abstract class GuiControllerBasis : IGuiController
    {
        #region Membervariablen
        protected IKontext mKontext;
        protected IFilterView mFilterView;
        protected IListeView mListeView;
        protected ListeViewVerwendung mListeVerwendung;
        protected DetailViewFactory mDetailViewFactory;
        /// <summary>
        /// Das Objekt, dessen Detail gerade angezeigt wird, und die Rechte des Benutzers darauf.
        /// </summary>
        protected IDatenObjekt mHauptObjekt;
        protected IZugriffsController mZugriffsControllerHauptObjekt;
        protected bool mZeigeDetailsInBestehendemKontext;
        protected List<IObservable> mObservables = new List<IObservable>();
        bool mFühreAktionenAus = true;
        bool mIstDisposed;
        #endregion

        #region Konstruktor

        /// <summary>
        /// Verbindet den Controller mit Liste und Filter: er beobachtet beide, die Liste wird für die Verwendung
        /// initialisiert und meldet Tasten und geänderte Zeilen an den Controller.
        /// </summary>
        protected GuiControllerBasis(IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListeViewVerwendung, bool pZeigeDetailsInBestehendemKontext = false)
        {
            mKontext = pKontext;
            mFilterView = pFilterView;
            mListeView = pListeView;
            mListeVerwendung = pListeViewVerwendung;
            mZeigeDetailsInBestehendemKontext = pZeigeDetailsInBestehendemKontext;
            mDetailViewFactory = new DetailViewFactory(pKontext);

            if (mListeView != null)
            {
                mListeView.Initialisiere(pListeViewVerwendung);
                mListeView.ListeViewKeyDown += BehandleListeKeyDown;
                mListeView.ListeViewZeileModifiziert += BehandleListeZeileModifiziert;
                FügeObservableHinzu(mListeView);
            }
            if (mFilterView != null && !ReferenceEquals(mFilterView, mListeView))
            {
                FügeObservableHinzu(mFilterView);
            }
        }

        #endregion

        #region Eigenschaften

        public IKontext Kontext
        {
            get { return mKontext; }
            set
            {
                mKontext = value;
                mDetailViewFactory.Kontext = value;
                if (mListeView != null)
                {
                    mListeView.Kontext = value;
                }
            }
        }

        /// <summary>
        /// Der Filter des Controllers; ohne eigenen Filter filtert die Liste selbst.
        /// </summary>
        public IFilterView FilterView
        {
            get { return mFilterView ?? mListeView; }
        }

        public IListeView ListeView
        {
            get { return mListeView; }
        }

        public virtual bool HatDetailDialog
        {
            get { return true; }
        }

        public abstract Type TypVerwalteteObjekte { get; }

        /// <summary>
        /// Solange <c>False</c>, werden angeforderte Aktionen nicht ausgeführt (View nicht im Vordergrund).
        /// </summary>
        public bool FühreAktionenAus
        {
            get { return mFühreAktionenAus; }
            set { mFühreAktionenAus = value; }
        }

        public bool BenachrichtigungAktiv { get; set; } = true;

        public Guid? EditiereAttributID { get; set; }

        public bool WechsleZuAktivitätenBeiDetailAufruf { get; set; }

        /// <summary>
        /// Hat das angezeigte Hauptobjekt ungespeicherte Änderungen?
        /// </summary>
        public virtual bool HatÄnderungen
        {
            get
            {
                if (mHauptObjekt == null || mKontext == null)
                {
                    return false;
                }
                return mKontext.Speicher.IstNeu(mHauptObjekt) || mKontext.Speicher.WurdeGeändert(mHauptObjekt);
            }
        }

        /// <summary>
        /// Dient die Liste der Auswahl (ein oder mehrere Einträge in einem Selektionsdialog)?
        /// </summary>
        protected bool IstSelektionsliste
        {
            get { return mListeVerwendung == ListeViewVerwendung.EinzelSelektion || mListeVerwendung == ListeViewVerwendung.CheckboxSelektion; }
        }

        protected string ListeViewName
        {
            get { return mListeView == null ? GetType().Name : mListeView.Control.GetType().Name; }
        }

        /// <summary>
        /// Der Name der Datei, in der das Layout der Liste pro Benutzer steht.
        /// </summary>
        public virtual string LayoutDateiName
        {
            get { return ListeViewName + ".xml"; }
        }

        #endregion

        #region abstrakte Regeln der Ableitungen

        public abstract IDatenObjekt ErzeugeEintrag();

        public abstract IDatenObjekt ErzeugeEintrag(IDatenObjekt pAusObjekt);

        public abstract void PrüfeRegelnSpeichern(IDatenObjekt pObjekt);

        public abstract void AktualisiereListe();

        /// <summary>
        /// Liefert <c>False</c>, wenn eine Regel das Löschen verhindert (die Meldung zeigt die Ableitung).
        /// </summary>
        protected abstract bool PrüfeRegelnLöschen(IDatenObjekt pObjekt, IView pBesitzer);

        protected abstract MsgBoxJaNeinAntwort ZeigeLöschAbfrage(IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge);

        protected abstract void LöscheDatenObjekt(IDatenObjekt pObjekt);

        /// <summary>
        /// Der Eintrag, der nach dem Löschen in einem offenen Detail-Dialog angezeigt wird (null: keiner).
        /// </summary>
        protected abstract IDatenObjekt ErzeugeEintragBeimLöschen(int pObjektId, IView pBesitzer);

        protected abstract IView ErzeugeDetailDialog();

        protected abstract void ZeigeHauptDetailView(IView pDetailDialogView);

        protected abstract string LiefereDetailDialogTitel(IDatenObjekt pObjekt);

        #endregion

        #region Haken der Ableitungen

        /// <summary>
        /// In einer Liste mit Inline-Bearbeitung wird die bearbeitete Zeile zuerst abgeschlossen (gespeichert), damit
        /// sie nicht erst zusammen mit dem neuen, noch leeren Eintrag gespeichert wird; lehnt eine Regel sie ab, bleibt
        /// es bei ihr (<c>False</c>).
        /// </summary>
        public virtual bool FühreAktionVorNeuemEintragAus(IView pQuelle)
        {
            bool lAbgelehnt = false;
            ListeViewZeileModifiziertEventHandler lPrüfe = (s, e) => lAbgelehnt |= !e.DatenSindOK;
            if (mListeView is IListeViewMitInlineEdit)
            {
                mListeView.ListeViewZeileModifiziert += lPrüfe;
                mListeView.BeendeBearbeiten();
                mListeView.ListeViewZeileModifiziert -= lPrüfe;
            }
            return !lAbgelehnt;
        }

        /// <summary>
        /// <c>False</c>: Änderungen und Löschungen in der Liste werden nicht hier gespeichert, sondern mit dem Objekt des
        /// Detail-Dialogs, in dessen Kontext die Liste steht.
        /// </summary>
        protected virtual bool SpeichertListenänderungen
        {
            get { return true; }
        }

        protected virtual void FühreAktionenVorDemSpeichernDurch(IDatenObjekt pObjekt, IView pQuelle)
        {
        }

        protected virtual void FühreAktionenNachDemSpeichernDurch(IView pQuelle, IDatenObjekt pObjekt)
        {
        }

        protected virtual void FühreAktionenVorDemLöschenAus(IDatenObjekt pObjekt, IView pQuelle)
        {
        }

        /// <summary>
        /// Verwirft einen neuen, nie gespeicherten Eintrag, an dessen Stelle im Detail-Dialog ein neuer tritt oder den
        /// Escape in der Liste abbricht; der Speicher entfernt ihn unter seinem eigenen Typ.
        /// </summary>
        protected virtual void VerwerfeNeuenEintrag(IDatenObjekt pObjekt)
        {
            mKontext.Speicher.Entferne((dynamic)pObjekt);
        }

        protected virtual void FühreAktionNachDemAnzeigenAus(IView pDetailDialog, IDatenObjekt pDatenObjekt)
        {
        }

        /// <summary>
        /// Das Objekt, dessen Rechte und Detail-Dialog gelten (z. B. das Projekt einer Pauschale).
        /// </summary>
        protected virtual IDatenObjekt LiefereHauptObjekt(IDatenObjekt pDatenObjekt, bool pGuiControllerBestimmung)
        {
            return pDatenObjekt;
        }

        protected virtual IZusätzlicheAttributDefinition LiefereObjektMitZusätzlichenAttributen(IDatenObjekt pDatenObjekt)
        {
            return pDatenObjekt as IZusätzlicheAttributDefinition;
        }

        protected virtual FilterkriteriumArt LiefereFilterkriteriumArtVerwaltetesObjekt()
        {
            return FilterkriteriumArt.Undefiniert;
        }

        /// <summary>
        /// Zeigt die Detail-View, in der die Regel verletzt wurde (Ableitungen wechseln die Seite); die Meldung zeigt danach
        /// die Quelle (Speichern), ein Detail-Dialog mit seiner aktiven Detail-View.
        /// </summary>
        protected virtual void ZeigeDetailViewZuException(IView pQuelle, ExceptionBasis pException)
        {
        }

        /// <summary>
        /// Lädt das Objekt neu aus dem Speicher.
        /// </summary>
        protected virtual void Aktualisiere(IDatenObjekt pDatenObjekt)
        {
            if (pDatenObjekt != null)
            {
                mKontext.Speicher.Aktualisiere(pDatenObjekt);
            }
        }

        /// <summary>
        /// Enter öffnet das Detail, Entf löscht, F5 lädt die Liste neu; Escape verwirft einen neuen, nie gespeicherten Eintrag.
        /// </summary>
        protected virtual void BehandleListeKeyDown(object sender, KeyEventArgs e)
        {
            IView lQuelle = sender as IView ?? mListeView;
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    IDatenObjekt lNeu = mListeView?.LiefereSelektiertenEintrag<IDatenObjekt>();
                    if (mKontext.Speicher.IstNeu(lNeu))
                    {
                        VerwerfeNeuenEintrag(lNeu);
                        mListeView.LöscheEintrag(lNeu);
                    }
                    break;
                case Keys.Enter:
                    if (IstSelektionsliste)
                    {
                        UIHilfsfunktionen.SchliesseDialog(sender);
                    }
                    else
                    {
                        ViewHatAktionAngefordert(lQuelle, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Editieren));
                    }
                    break;
                case Keys.Delete:
                    if (LiefereGültigeAktionen(lQuelle).Contains(ViewAktionAngefordertEventArgs.AktionWert.Löschen))
                    {
                        ViewHatAktionAngefordert(lQuelle, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Löschen));
                    }
                    break;
                case Keys.F5:
                    AktualisiereListe();
                    break;
            }
        }

        /// <summary>
        /// Eine in der Liste geänderte Zeile wird nach den Regeln der Ableitung gespeichert; eine verletzte Regel
        /// lehnt die Änderung ab.
        /// </summary>
        protected virtual void BehandleListeZeileModifiziert(object sender, ListViewZeileSpeichernEventArgs pArgumente)
        {
            IDatenObjekt lObjekt = pArgumente.Objekt ?? mListeView.LiefereSelektiertenEintrag<IDatenObjekt>();
            try
            {
                FühreAktionenVorDemSpeichernDurch(lObjekt, mListeView);
                PrüfeRegelnSpeichern(lObjekt);
                if (SpeichertListenänderungen)
                {
                    mKontext.Speicher.Speichere(true);
                }
                FühreAktionenNachDemSpeichernDurch(mListeView, lObjekt);
                pArgumente.DatenSindOK = true;
            }
            catch (ExceptionBasis ex)
            {
                pArgumente.DatenSindOK = false;
                pArgumente.FehlerFallsDatenNichtOK = ex;
                mListeView.ZeigeFehlermeldung(ex);
            }
        }

        #endregion

        #region Aktionen

        /// <summary>
        /// Führt die von einer beobachteten View angeforderte Aktion aus; Aktionen ohne eigenen Ablauf gehen an die
        /// Beobachter des Controllers.
        /// </summary>
        public virtual void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            if (!FühreAktionenAus)
            {
                return;
            }
            IView lQuelle = pQuelle ?? mListeView;

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.Neu:
                    NeuerEintrag(lQuelle);
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.Editieren:
                case ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften:
                case ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick:
                    if (IstSelektionsliste && ReferenceEquals(lQuelle, mListeView))
                    {
                        // In a selection list, choosing an entry ends the selection dialog with OK.
                        UIHilfsfunktionen.SchliesseDialog(lQuelle);
                    }
                    else if (HatDetailDialog && ReferenceEquals(lQuelle, mListeView))
                    {
                        ZeigeDetail(lQuelle.LiefereSelektiertenEintrag<IDatenObjekt>(), lQuelle);
                    }
                    else
                    {
                        OnAktionAngefordert(lQuelle, pArgumente);
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.Speichern:
                    Speichern(lQuelle);
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.SpeichernSchliessen:
                    if (Speichern(lQuelle))
                    {
                        lQuelle.Schliesse();
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.SpeichernNeu:
                    if (Speichern(lQuelle) && FühreAktionVorNeuemEintragAus(lQuelle))
                    {
                        ZeigeNeuenEintragImDetail(lQuelle, ErzeugeEintrag(mHauptObjekt));
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.Löschen:
                    LöscheEinträge(lQuelle, lQuelle.LiefereSelektierteEinträge<IDatenObjekt>());
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.Umbuchen:
                    Umbuchen(lQuelle, lQuelle.LiefereSelektierteEinträge<IDatenObjekt>());
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.FiltereDaten:
                case ViewAktionAngefordertEventArgs.AktionWert.FilterHatGeändert:
                case ViewAktionAngefordertEventArgs.AktionWert.Aktualisieren:
                    AktualisiereListe();
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung:
                    lQuelle.SetzeGültigeAktionen(lQuelle, LiefereGültigeAktionen(lQuelle));
                    OnAktionAngefordert(lQuelle, pArgumente);
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.Schliessen:
                    if (!ReferenceEquals(lQuelle, mListeView))
                    {
                        lQuelle.Schliesse();
                    }
                    else
                    {
                        OnAktionAngefordert(lQuelle, pArgumente);
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.ExportiereListe:
                    ExportiereListe();
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.Drucke:
                case ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau:
                    // The list prints itself, asked from its menu or from a dialog (FIBU verbuchen); another controller's
                    // list is printed by that controller.
                    if (mListeView != null && (ReferenceEquals(lQuelle, mListeView) || !(lQuelle is IListeView)))
                    {
                        mListeView.Drucke(pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mListeView.LiefereNamenAuszublendendeSpaltenExport());
                    }
                    break;

                default:
                    // Aktionen des Besitzers der Liste (etwa des Hauptmenus) erhalten dessen Beobachter von ihm selbst: sie
                    // gehen nicht ein zweites Mal an die Beobachter des Controllers.
                    if (mListeView == null || !ReferenceEquals(lQuelle, mListeView.Besitzer))
                    {
                        OnAktionAngefordert(lQuelle, pArgumente);
                    }
                    break;
            }
        }

        /// <summary>
        /// Neuer Eintrag: mit Detail-Dialog wird er dort gezeigt, sonst in die Liste eingefügt und zur Bearbeitung
        /// geöffnet.
        /// </summary>
        void NeuerEintrag(IView pQuelle)
        {
            if (!FühreAktionVorNeuemEintragAus(pQuelle))
            {
                return;
            }
            if (!HatDetailDialog)
            {
                IDatenObjekt lNeu = ErzeugeEintrag();
                if (lNeu == null || mListeView == null)
                {
                    return;
                }
                mListeView.FügeEintragHinzu(lNeu);
                IListeViewMitInlineEdit lInlineEdit = mListeView as IListeViewMitInlineEdit;
                if (lInlineEdit != null)
                {
                    lInlineEdit.BeginneMitEditieren();
                }
                return;
            }
            if (ReferenceEquals(pQuelle, mListeView) || mListeView == null && !(pQuelle is BasisDialog))
            {
                ZeigeDetail(null, pQuelle);
            }
            else
            {
                ZeigeNeuenEintragImDetail(pQuelle, ErzeugeEintrag(mHauptObjekt));
            }
        }

        /// <summary>
        /// Zeigt im offenen Detail-Dialog statt des bisherigen Eintrags den neuen; ein bisheriger, nie gespeicherter wird
        /// verworfen (wie beim Schliessen ohne Speichern), damit ihn das nächste Speichern nicht mitspeichert.
        /// </summary>
        void ZeigeNeuenEintragImDetail(IView pDetailDialog, IDatenObjekt pNeu)
        {
            if (pNeu == null)
            {
                return;
            }
            IDatenObjekt lBisher = pDetailDialog.LiefereSelektiertenEintrag<IDatenObjekt>();
            if (mKontext.Speicher.IstNeu(lBisher))
            {
                VerwerfeNeuenEintrag(lBisher);
            }
            mHauptObjekt = LiefereHauptObjekt(pNeu, false);
            mZugriffsControllerHauptObjekt = mKontext.AngemeldeterBenutzer.LiefereZugriffsController(mHauptObjekt);
            pDetailDialog.SetzeDatenquelle(new List<IDatenObjekt> { pNeu });
            mDetailViewFactory.AktualisiereDaten(new List<IDatenObjekt> { pNeu });
            pDetailDialog.AktualisiereTitel(LiefereDetailDialogTitel(pNeu));
            pDetailDialog.SetzeGültigeAktionen(pDetailDialog, LiefereGültigeAktionen(pDetailDialog));
        }

        public virtual void FühreAktionAus(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            ViewHatAktionAngefordert(pQuelle, pArgumente);
        }

        /// <summary>
        /// Grundaktionen jeder Liste: Exportieren und Drucken, sobald sie Einträge hat.
        /// </summary>
        public virtual List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen(IView pQuelle)
        {
            List<ViewAktionAngefordertEventArgs.AktionWert> lAktionen = new List<ViewAktionAngefordertEventArgs.AktionWert>();
            if (pQuelle is IListeView && pQuelle.LiefereEinträge<IDatenObjekt>().Count > 0)
            {
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Exportieren);
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.Drucke);
                lAktionen.Add(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau);
            }
            return lAktionen;
        }

        #endregion

        #region Speichern und Löschen

        /// <summary>
        /// Speichert den Eintrag der Quelle; eine verletzte Regel wird in der Quelle gezeigt und liefert <c>False</c>.
        /// </summary>
        public virtual bool Speichern(IView pQuelle)
        {
            pQuelle.BeendeBearbeiten();
            mDetailViewFactory.BeendeBearbeiten();
            IDatenObjekt lObjekt = pQuelle.LiefereSelektiertenEintrag<IDatenObjekt>() ?? mHauptObjekt;
            if (lObjekt == null)
            {
                return false;
            }
            try
            {
                Speichern(lObjekt, pQuelle);
                return true;
            }
            catch (ExceptionBasis ex)
            {
                ZeigeDetailViewZuException(pQuelle, ex);
                pQuelle.ZeigeFehlermeldung(ex);
                return false;
            }
        }

        /// <summary>
        /// Prüft die Regeln, speichert den Kontext und meldet das gespeicherte Objekt den Beobachtern.
        /// </summary>
        public virtual void Speichern(IDatenObjekt pObjekt, IView pQuelle)
        {
            FühreAktionenVorDemSpeichernDurch(pObjekt, pQuelle);
            PrüfeRegelnSpeichern(pObjekt);
            mKontext.Speicher.Speichere(true);
            FühreAktionenNachDemSpeichernDurch(pQuelle, pObjekt);
            if (BenachrichtigungAktiv)
            {
                OnAktionAngefordert(pQuelle, new ViewAktionAngefordertEventArgs(pQuelle, ViewAktionAngefordertEventArgs.AktionWert.ObjektGespeichert, pObjekt));
            }
        }

        /// <summary>
        /// Löscht nach einer Rückfrage die Einträge, deren Regeln es erlauben, und speichert einmal am Schluss.
        /// </summary>
        public virtual void LöscheEinträge(IView pQuelle, List<IDatenObjekt> pObjekte)
        {
            if (pObjekte == null || pObjekte.Count == 0)
            {
                return;
            }
            if (ZeigeLöschAbfrage(pObjekte[0], pQuelle, pObjekte.Count > 1) != MsgBoxJaNeinAntwort.Ja)
            {
                return;
            }
            bool lGelöscht = false;
            foreach (IDatenObjekt lObjekt in pObjekte)
            {
                if (!PrüfeRegelnLöschen(lObjekt, pQuelle))
                {
                    continue;
                }
                FühreAktionenVorDemLöschenAus(lObjekt, pQuelle);
                LöscheDatenObjekt(lObjekt);
                lGelöscht = true;
            }
            if (!lGelöscht)
            {
                return;
            }
            if (SpeichertListenänderungen)
            {
                mKontext.Speicher.Speichere(true);
            }
            if (mListeView != null && ReferenceEquals(pQuelle, mListeView))
            {
                AktualisiereListe();
            }
            else if (pQuelle != null && !(pQuelle is IListeView))
            {
                // In a detail dialog the next entry (if any) takes the place of the deleted one; the list of another
                // controller that deletes through this one (GuiControllerLeistungen) stays open and reloads itself.
                IDatenObjekt lNächster = ErzeugeEintragBeimLöschen(pObjekte[0].ID, pQuelle);
                if (lNächster == null)
                {
                    pQuelle.Schliesse();
                }
                else
                {
                    ZeigeNeuenEintragImDetail(pQuelle, lNächster);
                }
            }
        }

        /// <summary>
        /// Bucht die Leistungen (Zeit, Spesen oder Material derselben Art) auf das Element um, das der Benutzer im
        /// ProjektElementSelektionsDialog wählt (BcLeistungen.Umbuchen), und speichert sie; verletzt eine die Regeln, wird
        /// dies gemeldet und keine umgebucht.
        /// </summary>
        public virtual void Umbuchen(IView pQuelle, List<IDatenObjekt> pObjekte)
        {
            List<IUmbuchbaresDatenObjekt> lLeistungen = (pObjekte ?? new List<IDatenObjekt>()).OfType<IUmbuchbaresDatenObjekt>().ToList();
            if (lLeistungen.Count == 0)
            {
                return;
            }
            IDatenObjekt lZiel;
            using (Dialoge.ProjektElementSelektionsDialog lDialog = new Dialoge.ProjektElementSelektionsDialog())
            {
                // Der Baum zeigt das Projekt der ersten Leistung selektiert.
                Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
                if (lLeistungen[0].Projekt != null)
                {
                    lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(lLeistungen[0].Projekt.ID));
                }
                lDialog.Aktivieren(mKontext, Dialoge.ProjektElementSelektionsDialog.Verwendung.Umbuchen, lLeistungen[0].ArtDerLeistung, lFilterkriterien);
                lZiel = lDialog.ShowDialog(pQuelle.Control) == DialogResult.OK ? lDialog.LiefereSelektiertenEintrag<IDatenObjekt>() : null;
                lDialog.DeAktivieren();
            }
            if (lZiel == null)
            {
                return;
            }
            try
            {
                foreach (IUmbuchbaresDatenObjekt lLeistung in lLeistungen)
                {
                    BcLeistungen.Umbuchen(mKontext, lLeistung, lZiel);
                }
                mKontext.Speicher.Speichere(true);
            }
            catch (ExceptionBasis ex)
            {
                mKontext.Speicher.Aktualisiere(lLeistungen.Cast<IDatenObjekt>());
                Meldungen.ZeigeBusExceptionMeldung(pQuelle, ex);
            }
            AktualisiereListe();
        }

        #endregion

        #region Detail

        public virtual void ZeigeDetail()
        {
            if (mListeView == null)
            {
                return;
            }
            ZeigeDetail(mListeView.LiefereSelektiertenEintrag<IDatenObjekt>(), mListeView);
        }

        /// <summary>
        /// Zeigt den Eintrag (null: einen neuen) modal im Detail-Dialog der Ableitung. Im eigenen Kontext wird der
        /// Eintrag in einen neuen Kontext geladen, der nach dem Schliessen wieder freigegeben wird; ein neuer, noch nicht
        /// gespeicherter Eintrag bleibt im Kontext, in dem er erzeugt wurde (nur dieser kann ihn speichern).
        /// </summary>
        public virtual void ZeigeDetail(IDatenObjekt pObjekt, IView pBesitzer, bool pInEigenemKontext = true, bool pDetailsInNeuemControllerAngezeigt = false)
        {
            IKontext lBisherigerKontext = mKontext;
            bool lEigenerKontext = pInEigenemKontext && !mZeigeDetailsInBestehendemKontext && (pObjekt == null || !mKontext.Speicher.IstNeu(pObjekt));
            IView lDetailDialog = null;
            try
            {
                if (lEigenerKontext)
                {
                    Kontext = KontextFactory.Neu(WinUI.KontextDaten);
                }
                IDatenObjekt lObjekt = pObjekt == null ? ErzeugeEintrag() : (lEigenerKontext ? LadeObjekt(mKontext, pObjekt, false) : pObjekt);
                if (lObjekt == null)
                {
                    return;
                }
                mHauptObjekt = LiefereHauptObjekt(lObjekt, false);
                mZugriffsControllerHauptObjekt = mKontext.AngemeldeterBenutzer.LiefereZugriffsController(mHauptObjekt);

                lDetailDialog = ErzeugeDetailDialog();
                if (lDetailDialog == null)
                {
                    return;
                }
                lDetailDialog.Aktivieren(mKontext, pBesitzer);
                lDetailDialog.SetzeDatenquelle(new List<IDatenObjekt> { lObjekt });
                lDetailDialog.AktualisiereTitel(LiefereDetailDialogTitel(lObjekt));
                FügeObservableHinzu(lDetailDialog);
                ZeigeHauptDetailView(lDetailDialog);
                lDetailDialog.SetzeGültigeAktionen(lDetailDialog, LiefereGültigeAktionen(lDetailDialog));
                lDetailDialog.Zeige(pBesitzer, this);
                FühreAktionNachDemAnzeigenAus(lDetailDialog, lObjekt);
            }
            finally
            {
                if (lDetailDialog != null)
                {
                    mDetailViewFactory.DeAktivieren(this);
                    mDetailViewFactory.LöscheDetailViews(this);
                    EntferneObservable(lDetailDialog);
                    lDetailDialog.DeAktivieren();
                    lDetailDialog.Dispose();
                }
                if (lEigenerKontext)
                {
                    mKontext.Dispose();
                    Kontext = lBisherigerKontext;
                }
                mHauptObjekt = null;
                mZugriffsControllerHauptObjekt = null;
            }
            if (lEigenerKontext && pObjekt != null)
            {
                // The list's context still holds its old copy of the entry shown in the detail: one deleted there is
                // only marked as deleted, any other is reloaded by the rules of the derivation.
                mKontext.Speicher.Aktualisiere(pObjekt);
                if (!pObjekt._AlsGelöschtMarkiert)
                {
                    Aktualisiere(pObjekt);
                }
            }
            AktualisiereListe();
        }

        /// <summary>
        /// Zeigt im Detail-Dialog die View vom Typ T (aus dem Cache der Factory).
        /// </summary>
        protected void ZeigeDetailView<TUserControl>(IView pDetailDialog) where TUserControl : IView, new()
        {
            IView lView = mDetailViewFactory.ErzeugeView<TUserControl>(pDetailDialog, this);
            pDetailDialog.AktiveDetailView = lView;
            lView.SetzeGültigeAktionen(lView, LiefereGültigeAktionen(pDetailDialog));
        }

        /// <summary>
        /// Lädt das Objekt im angegebenen Kontext; neue, noch nicht gespeicherte Objekte bleiben, wie sie sind.
        /// </summary>
        public virtual IDatenObjekt LadeObjekt(IKontext pKontext, IDatenObjekt pObjekt, bool pKopiereTransienteWerte)
        {
            if (pObjekt == null)
            {
                return null;
            }
            return pKontext.Speicher.Lade(pObjekt) ?? pObjekt;
        }

        public virtual void Synchronisiere(IGuiController pGuiController)
        {
            AktualisiereListe();
        }

        #endregion

        #region Layout, Export, Filter

        public virtual void LadeLayoutEinstellungen(Datensicht pDatensicht = null)
        {
            if (mListeView == null)
            {
                return;
            }
            if (pDatensicht != null)
            {
                mListeView.SetzeDatensicht(pDatensicht);
            }
            mListeView.LadeLayoutEinstellungen(Path.Combine(Konstanten.DateipfadPersönlicheEinstellungen, LayoutDateiName), null);
        }

        public virtual bool SpeichereLayoutEinstellungen()
        {
            if (mListeView == null)
            {
                return false;
            }
            return mListeView.SpeichereLayoutEinstellungen(Path.Combine(Konstanten.DateipfadPersönlicheEinstellungen, LayoutDateiName));
        }

        /// <summary>
        /// Exportiert die Liste als Datei ins Temp-Verzeichnis und liefert deren Pfad.
        /// </summary>
        public virtual string ExportiereListe()
        {
            if (mListeView == null)
            {
                return null;
            }
            return mListeView.Exportiere(Path.GetTempPath(), TypVerwalteteObjekte.Name + ".csv", mListeView.LiefereNamenAuszublendendeSpaltenExport());
        }

        public virtual void FügeFilterkriteriumHinzu(Filterkriterien pFilterkriterien)
        {
            if (FilterView == null || pFilterkriterien == null)
            {
                return;
            }
            foreach (var lKriterium in pFilterkriterien)
            {
                FilterView.FügeFilterkriteriumHinzu(lKriterium.Key, lKriterium.Value);
            }
        }

        #endregion

        #region IObservable, IObserver

        public event ViewAktionAngefordertEventHandler FordertAktionAn;

        protected void OnAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            if (FordertAktionAn == null)
            {
                return;
            }
            foreach (ViewAktionAngefordertEventHandler lInvoke in FordertAktionAn.GetInvocationList())
            {
                lInvoke.Invoke(pQuelle, pArgumente);
            }
        }

        /// <summary>
        /// Aktionen eines Controllers, der ein Detail in einem eigenen Kontext zeigt, gehen an die Beobachter dieses
        /// Controllers; ein dort gespeichertes Objekt lädt die eigene Liste neu.
        /// </summary>
        protected void lGuiControllerDetails_FordertAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            if (pArgumente.Aktion == ViewAktionAngefordertEventArgs.AktionWert.ObjektGespeichert)
            {
                AktualisiereListe();
            }
            OnAktionAngefordert(pQuelle, pArgumente);
        }

        public virtual void FühreAktionAus(IView pQuelle, ViewAktionAngefordertEventArgs.AktionWert pAktion)
        {
            ViewHatAktionAngefordert(pQuelle, new ViewAktionAngefordertEventArgs(pQuelle, pAktion));
        }

        bool mSetztGültigeAktionen;

        /// <summary>
        /// Die Quelle gibt die Aktionen an ihre Beobachter weiter, zu denen der Controller ihrer Listen gehört: er gibt
        /// sie ihr nur einmal zurück.
        /// </summary>
        public virtual void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pAktionen)
        {
            if (pQuelle != null && !mSetztGültigeAktionen)
            {
                mSetztGültigeAktionen = true;
                try
                {
                    pQuelle.SetzeGültigeAktionen(pQuelle, pAktionen);
                }
                finally
                {
                    mSetztGültigeAktionen = false;
                }
            }
        }

        /// <summary>
        /// Setzt in der Quelle die Aktionen, die der Controller für sie jetzt erlaubt.
        /// </summary>
        public void SetzeGültigeAktionen(IView pQuelle)
        {
            SetzeGültigeAktionen(pQuelle, LiefereGültigeAktionen(pQuelle));
        }

        public void FügeObservableHinzu(IObservable pObservable)
        {
            EntferneObservable(pObservable);
            mObservables.Add(pObservable);
            pObservable.FordertAktionAn += ViewHatAktionAngefordert;
        }

        public void EntferneObservable(IObservable pObservable)
        {
            mObservables.Remove(pObservable);
            pObservable.FordertAktionAn -= ViewHatAktionAngefordert;
        }

        #endregion

        #region Aufräumen

        public virtual void DeAktivieren()
        {
            mDetailViewFactory.DeAktivieren(this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool pDisposing)
        {
            if (mIstDisposed || !pDisposing)
            {
                return;
            }
            mIstDisposed = true;
            if (mListeView != null)
            {
                mListeView.ListeViewKeyDown -= BehandleListeKeyDown;
                mListeView.ListeViewZeileModifiziert -= BehandleListeZeileModifiziert;
            }
            foreach (IObservable lObservable in mObservables.ToArray())
            {
                EntferneObservable(lObservable);
            }
            mDetailViewFactory.Dispose();
        }

        #endregion
    }
}
