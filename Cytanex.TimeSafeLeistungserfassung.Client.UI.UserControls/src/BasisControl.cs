/*
 * Base class for the UserControl views. Aktivieren stores the context and owner, and DeAktivieren
 * disposes the context only when the one-argument Aktivieren created it. SetzeDatenquelle fills a
 * plain list that keeps only IDatenObjekt items, and the LiefereEinträge methods read from it.
 * Actions raised by observed views reach ViewHatAktionAngefordert and are passed on through
 * FordertAktionAn, keeping the original source view. Most other IView members are empty defaults,
 * fixed return values or throwing stubs, so a derived view must override each behaviour it offers.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using Cytanex4.Common.Exceptions;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Basis der UserControls: ein UserControl, das eine View ist. Wie <see cref="BasisDialog"/> leitet es die
    /// Aktionen der registrierten Observables an die eigenen Beobachter weiter und hält eine Datenquelle aus
    /// <see cref="IDatenObjekt"/>en; Ableitungen überschreiben, was sie anders machen.
    /// </summary>
    public class BasisControl : UserControl, IView, IObservable, IObserver
    {
        #region Property-Variablen
        /// <summary>
        /// Set by Aktivieren. DeAktivieren resets it to null only when mEigenerKontext is true; a
        /// context passed in by a caller stays set.
        /// </summary>
        protected IKontext mKontext;
        protected IView mBesitzer;
        /// <summary>
        /// True only between the one-argument Aktivieren and DeAktivieren. It marks the context as
        /// owned by this view, so it is disposed here.
        /// </summary>
        protected bool mEigenerKontext;
        /// <summary>
        /// Not read in this class. Derived views such as AkontoeinträgeGrid set it while they set
        /// up or tear down their grids.
        /// </summary>
        protected bool mEreignisseUnterdrücken;
        protected bool mLayoutGeladen;
        protected KontextMenu mKontextMenu;
        /// <summary>
        /// Views this one observes. FügeObservableHinzu subscribes ViewHatAktionAngefordert to each
        /// entry's FordertAktionAn.
        /// </summary>
        protected List<IObservable> mObservables = new List<IObservable>();
        /// <summary>
        /// Holds only the IDatenObjekt items given to SetzeDatenquelle. It is the base for
        /// LiefereEinträge and the base selection methods.
        /// </summary>
        List<IDatenObjekt> mDatenquelle = new List<IDatenObjekt>();
        /// <summary>
        /// Assigned only in Zeige, so GuiController returns null until the view has been shown in
        /// its own window.
        /// </summary>
        IGuiController mGuiController;
        IView mAktiveDetailView;
        #endregion

        public BasisControl()
        {
            AutoScaleMode = AutoScaleMode.Dpi;
        }

        #region IView

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Cursor Mauszeiger
        {
            get { return Cursor; }
            set { Cursor = value; }
        }

        [Browsable(false)]
        public Control Control
        {
            get { return this; }
        }

        [Browsable(false)]
        public virtual int OnlineHilfeID
        {
            // The base returns int.MinValue; a derived view overrides this to supply its own help
            // ID.
            get { return int.MinValue; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IKontext Kontext
        {
            get { return mKontext; }
            set { mKontext = value; }
        }

        [Browsable(false)]
        public virtual IGuiController GuiController
        {
            get { return mGuiController; }
        }

        [Browsable(false)]
        public IView Besitzer
        {
            get { return mBesitzer; }
        }

        /// <summary>
        /// Das Objekt, wie es vor der Bearbeitung war (Views, die Änderungen vergleichen, setzen es).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IDatenObjekt OriginalObjekt { get; set; }

        /// <summary>
        /// Wurden die Bilder des Controls schon auf die Bildschirmauflösung skaliert?
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool WurdeSkaliert { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IView AktiveDetailView
        {
            get { return mAktiveDetailView; }
            set { mAktiveDetailView = value; }
        }

        /// <summary>
        /// Das Kontextmenu der View (null, wenn sie keines hat).
        /// </summary>
        [Browsable(false)]
        public virtual BasisMenu MenuZuView
        {
            // The base never builds a menu, so this stays null unless a derived Aktivieren creates
            // mKontextMenu, as AkontoeinträgeGrid does.
            get { return mKontextMenu; }
        }

        public virtual void Aktualisiere()
        {
        }

        /// <summary>
        ///     Diese View erzeugt einen eigenen Kontext für die Ausführung; er wird in <see cref="DeAktivieren"/> freigegeben.
        /// </summary>
        public virtual void Aktivieren(IView pBesitzer)
        {
            mEigenerKontext = true;
            // The flag is set before the virtual two-argument overload runs. Any derived override
            // of that overload runs in between, and DeAktivieren still treats the new context as
            // owned.
            Aktivieren(KontextFactory.Neu(WinUI.KontextDaten), pBesitzer);
        }

        /// <summary>
        ///     Diese View verwendet den übergebenen Kontext.
        /// </summary>
        public virtual void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            mKontext = pKontext;
            mBesitzer = pBesitzer;
        }

        public virtual void DeAktivieren()
        {
            // A context passed in by the caller is never disposed here. After disposal the Kontext
            // property returns null.
            if (mEigenerKontext && mKontext != null)
            {
                mKontext.Dispose();
                mKontext = null;
                mEigenerKontext = false;
            }
        }

        public virtual void DeAktiviereDetailViews()
        {
        }

        public virtual void DisposeDetailViews()
        {
        }

        public virtual void LöscheDetailViews()
        {
        }

        public virtual void LadeLayoutEinstellungen(string pLayoutDateiname, string[] pVersteckeSpalten)
        {
            // Only records the flag; loading the layout itself is left to derived views.
            mLayoutGeladen = true;
        }

        /// <summary>
        /// Flag wird gesetzt, wenn die Layout-Einstellungen geladen wurden.
        /// </summary>
        [Browsable(false)]
        public bool LayoutGeladen
        {
            get { return mLayoutGeladen; }
        }

        public virtual bool SpeichereLayoutEinstellungen(string pLayoutDateiname)
        {
            // Reports success without saving anything.
            return true;
        }

        public virtual string Exportiere(string pVerzeichnis, string pDateiName, string[] pVersteckeSpalten)
        {
            throw new NotSupportedException($"'{GetType().Name}' kann nicht exportiert werden");
        }

        public virtual void Drucke(bool pZeigeVorschau, string[] pVersteckeSpalten)
        {
            throw new NotSupportedException($"'{GetType().Name}' kann nicht gedruckt werden");
        }

        public virtual void SetzeFokus()
        {
            if (CanFocus)
            {
                Focus();
            }
        }

        public virtual void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            // Any action a derived override does not handle ends here. AkontoeinträgeGrid does not
            // call base, so actions other than Zurückstellen are ignored there instead of
            // throwing.
            throw new NotImplementedException($"'FühreAktion' wurde für die Aktion {pAktion} nicht implementiert");
        }

        public virtual void AktualisiereEintrag(IDatenObjekt pObjekt)
        {
        }

        [Browsable(false)]
        public virtual bool IstMehrfachSelektionMöglich
        {
            get { return false; }
        }

        public virtual List<T> LiefereEinträge<T>() where T : class
        {
            List<T> lListe = new List<T>();
            foreach (IDatenObjekt lEintrag in mDatenquelle)
            {
                // A direct cast: an entry that is not a T throws InvalidCastException, unlike
                // LiefereSelektiertenEintrag, which uses as and returns null. An empty source
                // gives an empty list.
                lListe.Add((T)lEintrag);
            }
            return lListe;
        }

        public virtual T LiefereSelektiertenEintrag<T>() where T : class
        {
            // Only one entry counts as a selection; none or several return null.
            if (mDatenquelle.Count == 1)
            {
                return mDatenquelle[0] as T;
            }
            return null;
        }

        public virtual List<T> LiefereSelektierteEinträge<T>() where T : class
        {
            // The base treats every entry as selected. For a source of three items, all three are
            // returned.
            return LiefereEinträge<T>();
        }

        public virtual List<T> LiefereDeSelektierteEinträge<T>() where T : class
        {
            // The base has no notion of deselection, so this is always a new empty list.
            return new List<T>();
        }

        public virtual void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Cleared first, so passing null leaves the view with no entries.
            mDatenquelle.Clear();
            if (pDaten == null)
            {
                return;
            }
            // Listen anderer Objekte (etwa die Buchungssätze der FIBU-Verbuchung) zeigt nur das Grid an.
            foreach (IDatenObjekt lDatum in System.Linq.Enumerable.OfType<IDatenObjekt>(pDaten))
            {
                // For example, a list of three items where one is not an IDatenObjekt leaves two
                // entries, and LiefereEinträge then returns two.
                mDatenquelle.Add(lDatum);
            }
        }

        public virtual void EntferneDatenquelle()
        {
            mDatenquelle.Clear();
        }

        /// <summary>
        /// Entfernt die Daten der View, ohne die Bindungen ihrer Controls neu aufzubauen (Details rufen es aus ihrem
        /// EntferneDatenquelle, nachdem sie ihre BindingSources auf den Typ gesetzt haben).
        /// </summary>
        protected virtual void EntferneDatenquelleOhneDataBindings()
        {
            // Same as EntferneDatenquelle in the base. The two differ only where derived views
            // override EntferneDatenquelle to rebuild bindings.
            mDatenquelle.Clear();
        }

        public virtual void AktualisiereDarstellung(bool pErstenEintragSelektieren = false)
        {
        }

        public virtual void FügeEintragHinzu(IDatenObjekt pObjekt)
        {
        }

        public virtual void LöscheEintrag(IDatenObjekt pObjekt)
        {
        }

        public virtual void EntferneSelektion()
        {
        }

        public virtual void SelektiereEintrag(IDatenObjekt pObjekt)
        {
        }

        public virtual void SelektiereEinträge(List<IDatenObjekt> pObjekte)
        {
        }

        public virtual void SelektiereAlleEinträge()
        {
        }

        public virtual void SelektiereErstenEintrag()
        {
        }

        public virtual void BeendeBearbeiten()
        {
            // Validates the focused child, so a pending edit is checked and committed before the
            // caller goes on.
            Validate();
        }

        public virtual void ZeigeFehlermeldung(ExceptionBasis pException)
        {
            Meldungen.ZeigeBusExceptionMeldung(this, pException);
        }

        public virtual void EntferneMitglieder()
        {
            // Implementierung in Ableitung
        }

        public virtual void FügeMitgliederHinzu()
        {
            // Implementierung in Ableitung
        }

        [Browsable(false)]
        public virtual IView MitgliederView
        {
            get { return null; }
        }

        [Browsable(false)]
        public virtual IView NichtMitgliederView
        {
            get { return null; }
        }

        public virtual void Initialisiere(ListeViewVerwendung pListeViewVerwendung)
        {
        }

        public virtual void AktualisiereTitel(string pTitel)
        {
            Text = pTitel;
        }

        /// <summary>
        /// Schliesst das Formular, auf dem die View liegt.
        /// </summary>
        public virtual void Schliesse()
        {
            // FindForm returns null when the view sits on no form; then nothing happens.
            Form lForm = FindForm();
            if (lForm != null)
            {
                lForm.Close();
            }
        }

        /// <summary>
        /// Zeigt die View modal in einem eigenen Fenster.
        /// </summary>
        public virtual void Zeige(IWin32Window pBesitzer, IGuiController pGuiController)
        {
            mGuiController = pGuiController;
            using (Form lForm = new Form())
            {
                lForm.Text = Text;
                lForm.ClientSize = Size;
                lForm.StartPosition = FormStartPosition.CenterParent;
                // The Dock change stays after the dialog closes; it is not restored.
                Dock = DockStyle.Fill;
                lForm.Controls.Add(this);
                // ShowDialog blocks until the user closes the window.
                lForm.ShowDialog(pBesitzer);
                // The view is removed before the using block disposes the form. Disposing a form
                // disposes its child controls, so this keeps the view alive for reuse.
                lForm.Controls.Remove(this);
            }
        }

        #endregion

        #region Mitglieder aus IObservable

        public event ViewAktionAngefordertEventHandler FordertAktionAn;

        public virtual void FühreAktionAus(IView pQuelle, ViewAktionAngefordertEventArgs.AktionWert pAktion)
        {
            // Iterates a copy, so an observable added or removed while an action is forwarded does
            // not break the loop.
            foreach (var lObservable in mObservables.ToArray())
            {
                lObservable.FühreAktionAus(pQuelle, pAktion);
            }
        }

        public virtual void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            foreach (var lObservable in mObservables.ToArray())
            {
                lObservable.SetzeGültigeAktionen(pQuelle, pGültigeAktionen);
            }
        }

        public void OnAktionAngefordert(ViewAktionAngefordertEventArgs pArgumente)
        {
            OnAktionAngefordert(this, pArgumente);
        }

        /// <summary>
        /// Ruft die Beobachter nacheinander mit denselben Argumenten auf, so dass ein späterer Beobachter ein
        /// von einem früheren gesetztes <see cref="ViewAktionAngefordertEventArgs.AktionAbbrechen"/> sieht.
        /// </summary>
        public void OnAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // FordertAktionAn is null when there are no subscribers.
            if (FordertAktionAn == null)
            {
                return;
            }
            foreach (ViewAktionAngefordertEventHandler lInvoke in FordertAktionAn.GetInvocationList())
            {
                // An exception from one handler propagates at once, and the handlers after it are
                // not called.
                lInvoke.Invoke(pQuelle, pArgumente);
            }
        }

        #endregion

        #region Mitglieder aus IObserver

        public virtual void FügeObservableHinzu(IObservable pObservable)
        {
            // Removing first keeps a list entry and event subscription unique.
            EntferneObservable(pObservable);
            mObservables.Add(pObservable);
            pObservable.FordertAktionAn += ViewHatAktionAngefordert;
        }

        public virtual void EntferneObservable(IObservable pObservable)
        {
            mObservables.Remove(pObservable);
            // Removing an observable that is not registered changes nothing, and an unsubscribed
            // -= has no effect. FügeObservableHinzu relies on both.
            pObservable.FordertAktionAn -= ViewHatAktionAngefordert;
        }

        /// <summary>
        /// Standardmässig wird die Aktion einer beobachteten View an die eigenen Beobachter weitergereicht.
        /// </summary>
        protected virtual void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // The original pQuelle is passed on rather than this, so observers several levels up
            // still see the view that raised the action.
            OnAktionAngefordert(pQuelle, pArgumente);
        }

        #endregion
    }
}
