/*
 * Caches detail views under the simple name of their type and tracks one of them as the active
 * view. ErzeugeView ends editing in the previously active view unless an error flag is set. It
 * then either refreshes a cached view or creates, activates and binds a new one and registers it
 * with an observer. Context changes and data updates are pushed to every cached view.
 * DeAktivieren, Dispose and LöscheDetailViews tear the views down and unregister them from an
 * observer.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

using Cytanex4.Common.Exceptions;
using System.Collections.Generic;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class DetailViewFactory
    {
        /// <summary>
        /// Keyed by typeof(T).Name, so two view types with the same simple name in different
        /// namespaces share one slot.
        /// </summary>
        Dictionary<string, IView> mDetailViews;
        IView mAktiveDetailView;
        IKontext mKontext;
        /// <summary>
        /// Only stored and returned here; callers set and read it.
        /// </summary>
        bool mSpeichernUndSchliessenErfolgreichAusführt;
        bool mIstFehlerAufgetreten;
        /// <summary>
        /// Remembers the observer of the most recently created view, so Dispose can unregister
        /// views without being given an observer.
        /// </summary>
        IObserver mDetailViewObserver;

        internal DetailViewFactory(IKontext pKontext)
        {
            mKontext = pKontext;
            mDetailViews = new Dictionary<string, IView>();
        }

        public IKontext Kontext
        {
            get { return mKontext; }
            set
            {
                // Passed on to every cached view so that they all run on the factory's context.
                mKontext = value;
                foreach (var lDetailView in mDetailViews.Values)
                {
                    lDetailView.Kontext = mKontext;
                }
            }
        }

        public bool SpeichernUndSchliessenErfolgreichAusführt
        {
            get { return mSpeichernUndSchliessenErfolgreichAusführt; }
            set { mSpeichernUndSchliessenErfolgreichAusführt = value; }
        }

        /// <summary>
        ///     Wenn gesetzt, wird beim nächsten Erzeugen einer View das Beenden der Bearbeitung übersprungen.
        /// </summary>
        public bool IstFehlerAufgetreten
        {
            set { mIstFehlerAufgetreten = value; }
        }

        /// <summary>
        ///  Liefert die zwischengespeicherte View vom Typ TUserControl und legt sie bei Bedarf an.
        /// </summary>
        public IView ErzeugeView<TUserControl>(IView pDetailDialog, IObserver pDetailViewObserver) where TUserControl : IView, new()
        {
            // The flag is consumed by a single call: after an error, the active view keeps its
            // unfinished edit because BeendeBearbeiten is skipped once, and the next call ends
            // editing again.
            if (mIstFehlerAufgetreten)
            {
                mIstFehlerAufgetreten = false;
            }
            else
            {
                BeendeBearbeiten(mAktiveDetailView);

            }

            string lSchlüssel = LiefereSchlüssel<TUserControl>();
            if (mDetailViews.ContainsKey(lSchlüssel))
            {
                // A cached view is only refreshed; its data source, context and owner stay as they
                // were set at creation.
                mDetailViews[lSchlüssel].Aktualisiere();
            }
            else
            {
                // in den Cache legen
                mDetailViews[lSchlüssel] = new TUserControl();
                // aktivieren
                mDetailViews[lSchlüssel].Aktivieren(mKontext, pDetailDialog);
                // Datenquelle ermitteln
                mDetailViews[lSchlüssel].SetzeDatenquelle(pDetailDialog.LiefereSelektierteEinträge<IDatenObjekt>());

                mDetailViewObserver = pDetailViewObserver;
                // Only newly created views are registered here, so a cached view is never
                // subscribed twice through this path.
                pDetailViewObserver.FügeObservableHinzu(mDetailViews[lSchlüssel]);


            }

            // The returned view becomes the active one, which BeendeBearbeiten, OnlineHilfeID and
            // ZeigeFehlermeldung act on.
            mAktiveDetailView = mDetailViews[lSchlüssel];

            return mAktiveDetailView;
        }

        public void FühreAktionAus<TUserControl>(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            string lSchlüssel = LiefereSchlüssel<TUserControl>();
            // Does nothing if a view of that type has not been created yet.
            if (mDetailViews.ContainsKey(lSchlüssel))
            {
                mDetailViews[lSchlüssel].FühreAktionAus(pAktion, pObjektFürAktion);
            }
        }

         public bool IstImCache<TUserControl>()
        {
            string lSchlüssel = LiefereSchlüssel<TUserControl>();
            return mDetailViews.ContainsKey(lSchlüssel);
        }

        public bool IstImCache(IView pView)
        {
            return mDetailViews.ContainsValue(pView);
        }

        string LiefereSchlüssel<TUserControl>()
        {
            // For example, a view class DetailAbc produces the key "DetailAbc" without its
            // namespace.
            return typeof(TUserControl).Name;
        }

        public IView AktiveView
        {
            get { return mAktiveDetailView; }
        }

        public int OnlineHilfeID
        {
            get
            {
                // Returns 0 while no view is active.
                if (mAktiveDetailView == null)
                {
                    return 0;
                }
                return mAktiveDetailView.OnlineHilfeID;
            }
        }

        public void BeendeBearbeiten()
        {
            BeendeBearbeiten(mAktiveDetailView);
        }

        void BeendeBearbeiten(IView pDetailView)
        {
            if (pDetailView != null)
            {
                pDetailView.BeendeBearbeiten();
            }
        }

        public void ZeigeFehlermeldung(ExceptionBasis lBusException)
        {
            if (mAktiveDetailView != null)
            {
                mAktiveDetailView.ZeigeFehlermeldung(lBusException);
            }
        }

        public void AktualisiereDaten<T>(List<T> pDaten)
        {
            foreach (var lDetailView in mDetailViews.Values)
            {
                // Sets the same list on every cached view, including views that are not active.
                lDetailView.SetzeDatenquelle(pDaten);
            }
        }

        public void AktualisiereGebundeneDaten()
        {
            foreach (var lDetailView in mDetailViews.Values)
            {
                lDetailView.Aktualisiere();
            }
        }

        public void DeAktivieren(IObserver pDetailViewObserver)
        {
            foreach (var lDetailView in mDetailViews.Values)
            {
                DeAktiviere(lDetailView);
                pDetailViewObserver.EntferneObservable(lDetailView);
            }
        }

        void DeAktiviere(IView pDetailView)
        {
            // Views without a control are skipped entirely, including their DeAktivieren call.
            if (pDetailView?.Control == null)
                return;

            pDetailView.DeAktiviereDetailViews();

            pDetailView.EntferneDatenquelle();

            // Clears all controls of the hosting panel, not only this view's control; layout of
            // the panel is resumed afterwards.
            if (pDetailView.Control.Parent is System.Windows.Forms.Panel panel)
            {
                panel.SuspendLayout();
                panel.Controls.Clear();
                panel.ResumeLayout();
            }
            // The control is detached even when its parent was not a Panel.
            pDetailView.Control.Parent = null;

            // Runs last, after the view has been detached from its parent.
            pDetailView.DeAktivieren();


        }

        public void Dispose()
        {
            foreach (var lDetailView in mDetailViews.Values)
            {
                // Skips views whose control is missing, already disposed or being disposed, so a
                // repeated Dispose does not dispose them again. The cache and the active view
                // reference are left unchanged.
                if (lDetailView?.Control != null && !lDetailView.Control.Disposing && !lDetailView.Control.IsDisposed)
                {
                    lDetailView.DisposeDetailViews();
                    if (mDetailViewObserver != null)
                    {
                        mDetailViewObserver.EntferneObservable(lDetailView);
                    }
                    lDetailView.Dispose();
                }
            }
        }

        /// <summary>
        ///  Löscht alle im Cache befindlichen Detail-Views
        /// </summary>
        public void LöscheDetailViews(IObserver pObserver)
        {
            // Löschen der Detail-Views sowie Observable
            foreach (var lDetailView in mDetailViews.Values)
            {
                lDetailView.LöscheDetailViews();
                pObserver.EntferneObservable(lDetailView);
            }
            // With the cache cleared, the next ErzeugeView creates fresh instances, and the active
            // view reference is dropped as well.
            mDetailViews.Clear();
            mAktiveDetailView = null;
        }

    }
}
