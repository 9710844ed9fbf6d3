/*
 * Provides a base WinForms dialog that works as a view in both directions. It relays action
 * requests upward through its FordertAktionAn event, and it forwards action commands down to the
 * observables registered with it. On Load it scales images and restores the saved layout.
 * Aktivieren then binds the context and owner and hooks the closing and key handlers; DeAktivieren
 * saves the layout, unhooks those handlers and disposes the context if the dialog created it
 * itself. A plain list of data objects serves as both data source and selection, and the nested
 * DialogEinstellungen class reads, applies and writes the per-dialog XML layout file.
 */
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using Cytanex4.Common.Exceptions;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Acts as observer of the child views collected in mObservables and as observable for its own
    /// subscribers. A request raised by a child reaches this dialog's subscribers through
    /// ViewHatAktionAngefordert.
    /// </summary>
    public class BasisDialog : Form, IView, IObservable, IObserver
    {
        /// <summary>
        /// Returned by MenuZuView; nothing in this class assigns it, so it stays null unless a
        /// derived dialog sets it.
        /// </summary>
        protected DialogMenu mDialogMenu;

        #region Property-Variablen
        /// <summary>
        /// Decides whether F8 opens the text template selection. It starts true and is recomputed
        /// on each SetzeGültigeAktionen call.
        /// </summary>
        bool mZeigeTextvorlagen = true;
        IGuiController mGuiController;
        /// <summary>
        /// Holds the whole data source, which the selection members below also treat as the current
        /// selection.
        /// </summary>
        List<IDatenObjekt> mDatenquelle = new List<IDatenObjekt>();
        protected List<IObservable> mObservables = new List<IObservable>();
        protected IView mBesitzer;
        /// <summary>
        /// Set only by the one-argument Aktivieren, which creates its own context. DeAktivieren
        /// disposes mKontext only when this is true, so a context passed in from outside is left to
        /// its caller.
        /// </summary>
        bool mEigenerKontext;
        protected IKontext mKontext;
        protected bool mLayoutGeladen;
        #endregion

        public BasisDialog()
        {
            // Hooked in the constructor, so the layout is restored whenever the form loads,
            // whether or not Aktivieren has run.
            Load += BasisDialog_Load;
        }

        /// <summary>
        /// Pushes the action down to every registered observable in registration order; the dialog
        /// itself performs nothing for it.
        /// </summary>
        public virtual void FühreAktionAus(IView pQuelle, ViewAktionAngefordertEventArgs.AktionWert pAktion)
        {
            foreach (var lObservable in mObservables)
            {
                lObservable.FühreAktionAus(pQuelle, pAktion);
            }
        }

        public virtual void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            // Allowing editing also allows text templates. For example, a list containing
            // Editieren enables F8, and a list without it disables F8 until the next call.
            mZeigeTextvorlagen = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);

            foreach (var lObservable in mObservables)
            {
                lObservable.SetzeGültigeAktionen(pQuelle, pGültigeAktionen);
            }
        }

        public virtual void Initialisiere(ListeViewVerwendung pListeViewVerwendung)
        {
        }

        #region IView

        /// <summary>
        /// Null until Zeige stores a controller.
        /// </summary>
        public virtual IGuiController GuiController
        {
            get { return mGuiController; }
        }

        public Cursor Mauszeiger
        {
            get { return this.Cursor; }
            set { this.Cursor = value; }
        }

        public Control Control
        {
            get { return this; }
        }

        public IView Besitzer
        {
            // Derived from ParentForm, not from the owner stored by Aktivieren. It is null
            // whenever the form has no parent form or that form does not implement IView.
            get { return this.ParentForm as IView; }
        }

        public int OnlineHilfeID
        {
            // Fixed at int.MinValue; the property is not virtual, so derived dialogs cannot change
            // it.
            get { return int.MinValue; }
        }

        public virtual void Aktualisiere()
        {
        }

        /// <summary>
        /// Subscribed only between Aktivieren and DeAktivieren. It turns Escape, F1 and F8 into
        /// action requests raised through OnAktionAngefordert instead of acting directly, and
        /// ignores every other key.
        /// </summary>
        void BasisDialog_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Schliessen));
                    break;
                case Keys.F1:
                    OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ZeigeOnlineHilfe));
                    break;
                case Keys.F8:
                    // F8 is ignored unless the last SetzeGültigeAktionen call allowed Editieren.
                    if (mZeigeTextvorlagen)
                    {
                        OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ZeigeTextvorlagenSelektion));
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        ///     Fordert beim Schliessen die Aktion Form_Closing an und bricht das Schliessen bei Bedarf ab.
        /// </summary>
        public virtual void BasisDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Subscribers receive this same args object and may set AktionAbbrechen on it.
            ViewAktionAngefordertEventArgs lArgs = new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Form_Closing);
            OnAktionAngefordert(lArgs);

            // Handlers run synchronously inside OnAktionAngefordert, so the flag is read after all
            // of them have run; true keeps the dialog open.
            e.Cancel = lArgs.AktionAbbrechen;
        }

        protected virtual async void BasisDialog_Load(object sender, EventArgs e)
        {
            HighDPISupport.SkaliereBilder(this);

            string lLayoutDateiname = Path.Combine(LayoutDateiPfad, LayoutDateiName);
            // No columns are hidden here. When no file exists, the current size and location are
            // reapplied with Normal state.
            LadeLayoutEinstellungen(lLayoutDateiname, null);
            await Task.Delay(1);
        }



        public bool WurdeSkaliert { get; set; } = false;
        public bool WurdeRibbonMenuSkaliert { get; set; } = false;

        /// <summary>
        ///     Diese View erzeugt einen eigenen Kontext für die Ausführung.
        /// </summary>
        public virtual void Aktivieren(IView pBesitzer)
        {
            // The flag is set before delegating, so DeAktivieren later knows this dialog owns the
            // new context and must dispose it.
            mEigenerKontext = true;
            Aktivieren(KontextFactory.Neu(WinUI.KontextDaten), pBesitzer);
        }

        #region Eigenschaften
        /// <summary>
        ///     Diese View verwendet den übergebenen Kontext für die Client-Geschäftsvorfälle.
        /// </summary>
        public virtual void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            mKontext = pKontext;
            mBesitzer = pBesitzer;

            // Each Aktivieren should be paired with one DeAktivieren, because these handlers are
            // added here without checking for an existing subscription.
            FormClosing += BasisDialog_FormClosing;
            KeyUp += BasisDialog_KeyUp;

            // Minimize-Button wird hier durchgereicht
            MinimizeBox = IstMinimierbar;
            // Both values come from virtual properties that default to false, so a derived dialog
            // opts in by overriding them.
            ShowInTaskbar = ZeigeInTaskbar;

        }

        /// <summary>
        /// Assigning a context here does not change mEigenerKontext, so ownership for disposal
        /// follows the last Aktivieren call.
        /// </summary>
        public IKontext Kontext
        {
            get
            {
                return mKontext;
            }

            set
            {
                mKontext = value;
            }
        }

        #endregion
        public virtual void DeAktivieren()
        {
            // The layout is saved first, while the form still reports its current size, position
            // and window state.
            SpeichereLayoutEinstellungen();

            FormClosing -= BasisDialog_FormClosing;
            KeyUp -= BasisDialog_KeyUp;

            // Only a context created by this dialog is disposed, and only if one exists.
            if (mEigenerKontext && mKontext != null)
            {
                mKontext.Dispose();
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

        #endregion

        #region Layout

        string LayoutDateiPfad
        {
            get { return Konstanten.DateipfadPersönlicheEinstellungen; }
        }

        string LayoutDateiName
        {
            // Combines the form's Name with its runtime type name. For example, Name "BasisDialog"
            // on a derived type Abc gives "BasisDialog.Abc.xml", so derived dialogs that share a
            // Name still get separate files.
            get { return this.Name + "." + this.GetType().Name + ".xml"; }
        }

        public DialogEinstellungen LiefereLayoutEinstellungen()
        {
            // Returns the saved settings without applying them. The fallback carries the current
            // size and location but leaves Status at its default value.
            DialogEinstellungen lStandardEinstellungen = new DialogEinstellungen() { Grösse = Size, Position = Location };
            return DialogEinstellungen.Laden(Path.Combine(LayoutDateiPfad, LayoutDateiName), lStandardEinstellungen);
        }

        public void LadeLayoutEinstellungen()
        {
            string lLayoutDateiname = Path.Combine(LayoutDateiPfad, LayoutDateiName);
            LadeLayoutEinstellungen(lLayoutDateiname, null);
        }

        public void LadeLayoutEinstellungen(string pLayoutDateiname, string[] pVersteckeSpalten)
        {
            // Because the fallback holds the current size and location, applying it when no file
            // exists changes the form only by forcing Normal state and checking visibility.
            DialogEinstellungen lStandardEinstellungen = new DialogEinstellungen() { Grösse = Size, Position = Location, Status = FormWindowState.Normal };
            DialogEinstellungen lEinstellungen = DialogEinstellungen.Laden(pLayoutDateiname, lStandardEinstellungen);
            lEinstellungen.WeiseAnDialogZu(this);
            // Set even when no file existed, since the fallback was applied in that case too.
            mLayoutGeladen = true;
        }
        
        /// <summary>
        /// Flag wird gesetzt, wenn die Layout-Einstellungen geladen wurden.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool LayoutGeladen
        {
            get { return mLayoutGeladen; }
        }
        public bool SpeichereLayoutEinstellungen(string pLayoutDateiname)
        {
            // Returns true once written; a failing write surfaces as an exception from the file
            // APIs, not as false.
            return DialogEinstellungen.Speichern(this, pLayoutDateiname);
        }

        public bool SpeichereLayoutEinstellungen()
        {
            string lLayoutDateiname = Path.Combine(LayoutDateiPfad, LayoutDateiName);
            return DialogEinstellungen.Speichern(this, lLayoutDateiname);
        }


        /// <summary>
        /// Read by DialogEinstellungen.SetzePosition. Overriding it to false keeps the location the
        /// form already has.
        /// </summary>
        protected virtual bool ZeigeAnLetzterPosition
        {
            get { return true; }
        }

        /// <summary>
        ///     Liefert <c>True</c>, falls der Dialog minimierbar sein soll.
        /// </summary>
        protected virtual bool IstMinimierbar
        {
            get { return false; }
        }

        protected virtual bool ZeigeInTaskbar
        {
            get { return false; }
        }

        #endregion

        /// <summary>
        ///     Unterscheidet, ob die View ein Detail-Dialog ist oder aber ein UserControl auf einem Register einer Baustein-View.
        /// </summary>
        public virtual bool IstDetailDialog
        {
            get { return true; }
        }

        public string Exportiere(string pVerzeichnis, string pDateiName, string[] pVersteckeSpalten)
        {
            throw new NotImplementedException();
        }

        public void Drucke(bool pZeigeVorschau, string[] pVersteckeSpalten)
        {
            throw new NotImplementedException();
        }

        public virtual void FühreAktionAus(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjektFürAktion = null)
        {
            throw new NotImplementedException($"'FühreAktion' wurde für die Aktion {pAktion} nicht implementiert");
        }

        public virtual void SetzeFokus()
        {
            // Focus is requested only when the form can receive it, so a hidden or disabled dialog
            // is left alone.
            if (CanFocus)
            {
                Focus();
            }
        }

        public BasisMenu MenuZuView
        {
            get { return mDialogMenu; }
        }

        public void AktualisiereEintrag(IDatenObjekt pObjekt)
        {
        }

        public bool IstMehrfachSelektionMöglich
        {
            get { return false; }
        }

        /// <summary>
        /// Each entry is cast directly, so an entry that is not a T throws InvalidCastException.
        /// </summary>
        public virtual List<T> LiefereEinträge<T>() where T : class
        {
            List<T> lListe = new List<T>();
            foreach (IDatenObjekt lEintrag in mDatenquelle)
            {
                lListe.Add((T)lEintrag);
            }
            return lListe;
        }

        public virtual T LiefereSelektiertenEintrag<T>() where T : class
        {
            // A selection exists only when the source holds exactly one entry; for zero or several
            // entries the result is null.
            if (mDatenquelle.Count == 1)
            {
                return (T)mDatenquelle[0];
            }
            return null;
        }

        public virtual List<T> LiefereDeSelektierteEinträge<T>() where T : class
        {
            return new List<T>();
        }

        public virtual List<T> LiefereSelektierteEinträge<T>() where T : class
        {
            // Without a separate selection, the whole data source counts as selected.
            return this.LiefereEinträge<T>();
        }

        public virtual void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Replaces the data source rather than merging into it. Each element must implement
            // IDatenObjekt, or the cast throws.
            mDatenquelle.Clear();

            foreach (T lDatum in pDaten)
            {
                mDatenquelle.Add((IDatenObjekt)lDatum);
            }
        }

        public virtual void EntferneDatenquelle()
        {
            mDatenquelle.Clear();
        }

        public void EntferneDataBindings(Control pControlContainer)
        {
            // Walks the control tree depth first, clearing the bindings of every control below the
            // given container; the container's own bindings stay.
            foreach (Control lControl in pControlContainer.Controls)
            {
                lControl.DataBindings.Clear();
                if (lControl.HasChildren)
                {
                    EntferneDataBindings(lControl);
                }


            }
        }

        public virtual void AktualisiereDarstellung(bool pErstenEintragSelektieren)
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

        public virtual IView MitgliederView
        {
            get { return null; }
        }

        public virtual IView NichtMitgliederView
        {
            get { return null; }
        }

        #region Mitglieder aus IObservable

        public event ViewAktionAngefordertEventHandler FordertAktionAn;

        public void OnAktionAngefordert(ViewAktionAngefordertEventArgs pArgumente)
        {
            // Uses this dialog as the source of the request.
            OnAktionAngefordert(this, pArgumente);
        }

        /// <summary>
        /// Calls each subscriber in turn with the given source rather than this dialog, so
        /// forwarded child requests keep their original sender. An exception in one handler stops
        /// the remaining handlers.
        /// </summary>
        public void OnAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            if (FordertAktionAn == null)
                return;
            else
            {
                foreach (ViewAktionAngefordertEventHandler lInvoke in FordertAktionAn.GetInvocationList())
                {
                    lInvoke.Invoke(pQuelle, pArgumente);
                }
            }
        }

        public void FügeObservableHinzu(IObservable pObservable)
        {
            EntferneObservable(pObservable); // doppelte Hinzufügungen verhindern
            mObservables.Add(pObservable);
            // Because the observable is removed first, re-adding it leaves a single list entry and
            // no extra handler of this dialog attached.
            pObservable.FordertAktionAn += new ViewAktionAngefordertEventHandler(ViewHatAktionAngefordert);
        }

        public void EntferneObservable(IObservable pObservable)
        {
            // Removing an observable that is not registered has no effect, since List.Remove
            // returns false and unsubscribing a handler that is not attached does nothing.
            mObservables.Remove(pObservable);
            pObservable.FordertAktionAn -= ViewHatAktionAngefordert;
        }

        /// <summary>
        /// Override point for derived dialogs that want to handle child requests; the default
        /// relays them unchanged to this dialog's subscribers.
        /// </summary>
        protected virtual void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pParameter)
        {
            OnAktionAngefordert(pQuelle, pParameter);
        }


        #endregion

        #region Nicht benötigte Member, hier nur  definiert, damit die Member-Implementierung der IView-Schnittstelle frei bleibt

        public virtual IDatenObjekt OriginalObjekt
        {
            get { return null; }
            set { }
        }

        public virtual IView AktiveDetailView
        {
            get { return null; }
            set { }
        }

        public virtual void AktualisiereTitel(string pTitel)
        {
            throw new NotImplementedException();
        }

        public void Schliesse()
        {
            this.Close();
        }

        public void Zeige(IWin32Window pBesitzer, IGuiController pGuiController)
        {
            // The controller is stored before the modal loop starts, so GuiController is available
            // to handlers that run while the dialog is shown. ShowDialog blocks until the dialog
            // closes.
            mGuiController = pGuiController;
            ShowDialog(pBesitzer);

        }

        public virtual Filterkriterien LiefereAktivitätenFilterKriterien()
        {
            return Filterkriterien.LeereListe;
        }

        #endregion

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasisDialog));
            this.SuspendLayout();
            // 
            // BasisDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Name = "BasisDialog";
            this.ResumeLayout(false);

        }
        #region subclasses

        /// <summary>
        ///     Kapselt die Layout-Einstellungen für einen Dialog.
        /// </summary>
        [Serializable]
        public class DialogEinstellungen : SerialisierbareKlasse
        {
            /// <summary>
            /// These public fields make up the content that is serialized and deserialized.
            /// </summary>
            public Size Grösse;
            public Point Position;
            public FormWindowState Status;

            /// <summary>
            /// A missing file yields the passed defaults unchanged. Otherwise the file text and the
            /// defaults are both handed to ErzeugeAusText.
            /// </summary>
            public static DialogEinstellungen Laden(string pDateiname, DialogEinstellungen pStandardEinstellungen)
            {
                if (!File.Exists(pDateiname))
                {
                    return pStandardEinstellungen;
                }
                return (DialogEinstellungen)ErzeugeAusText(File.ReadAllText(pDateiname), typeof(DialogEinstellungen), pStandardEinstellungen);
            }

            static DialogEinstellungen Laden(string pDateiname)
            {
                if (!File.Exists(pDateiname))
                {
                    return null;
                }

                return (DialogEinstellungen)ErzeugeAusText(File.ReadAllText(pDateiname), typeof(DialogEinstellungen), null);
            }

            public void WeiseAnDialogZu(Form pFenster)
            {
                // The saved size and position are applied before the window state is set.
                SetzeGrösse(pFenster);
                SetzePosition(pFenster);
                SetzeWindowState(pFenster);
            }

            public static bool Speichern(Form pFenster, string pLayoutDateiname)
            {
                DialogEinstellungen lDialogEinstellungen = new DialogEinstellungen();
                lDialogEinstellungen.Übernehme(pFenster);
                return lDialogEinstellungen.Speichern(pLayoutDateiname);
            }

            void Übernehme(Form pFenster)
            {
                Status = pFenster.WindowState;

                // When the form is maximized or minimized, Size and Location describe that state,
                // so RestoreBounds is stored instead. For example, a maximized dialog saves its
                // last normal bounds together with Status Maximized.
                if (pFenster.WindowState == FormWindowState.Normal)
                {
                    Grösse = pFenster.Size;
                    Position = pFenster.Location;
                }
                else
                {
                    Grösse = pFenster.RestoreBounds.Size;
                    Position = pFenster.RestoreBounds.Location;
                }
            }

            void SetzeGrösse(Form pFenster)
            {
                // Fixed dialogs keep their designed size; only their position and window state are
                // restored.
                if (pFenster.FormBorderStyle == FormBorderStyle.FixedDialog)
                {
                    return;
                }
                pFenster.Size = Grösse;
            }

            bool SollAnLezterPositionGezeigtWerden(Form pFenster)
            {
                BasisDialog lBasisDialog = pFenster as BasisDialog;

                // Forms that are not a BasisDialog always take the saved position.
                if (lBasisDialog == null)
                {
                    return true;
                }
                return lBasisDialog.ZeigeAnLetzterPosition;
            }

            void SetzePosition(Form pFenster)
            {
                if (!SollAnLezterPositionGezeigtWerden(pFenster))
                {
                    return;
                }
                pFenster.Location = Position;
                StelleSichtbarkeitSicher(pFenster);
            }

            void StelleSichtbarkeitSicher(Form pFenster)
            {
                // A saved location that lies on no monitor, for example one no longer attached, is
                // replaced by the fixed point 100,100.
                if (UIHilfsfunktionen.IstAufEinemMonitorSichtbar(pFenster))
                {
                    return;
                }
                pFenster.Location = new Point(100, 100);
            }

            void SetzeWindowState(Form pFenster)
            {
                pFenster.WindowState = Status;

                // A saved minimized state is not restored; the dialog opens Normal instead.
                if (pFenster.WindowState == FormWindowState.Minimized)
                {
                    pFenster.WindowState = FormWindowState.Normal;
                }
            }

            internal bool Speichern(string pLayoutDateiname)
            {
                string lEinstellungenText = Serialisieren();
                string lVerzeichnisName = Path.GetDirectoryName(pLayoutDateiname);
                // Creates the settings folder before the first save, because File.WriteAllText
                // does not create missing directories.
                ErstelleVerzeichnis(lVerzeichnisName);
                File.WriteAllText(pLayoutDateiname, lEinstellungenText, System.Text.Encoding.UTF8);

                return true;
            }



            void ErstelleVerzeichnis(string pVerzeichnisName)
            {
                if (Directory.Exists(pVerzeichnisName))
                {
                    return;
                }
                Directory.CreateDirectory(pVerzeichnisName);
            }

            /// <summary>
            /// Unlike Laden with defaults, this does nothing when the file is missing.
            /// </summary>
            internal static void WeiseAnDialogZu(Form pFenster, string lLayoutDateiName)
            {
                DialogEinstellungen lEinstellungen = Laden(lLayoutDateiName);
                if (lEinstellungen == null)
                {
                    return;
                }
                lEinstellungen.WeiseAnDialogZu(pFenster);
            }
        }

        #endregion
    }
}
