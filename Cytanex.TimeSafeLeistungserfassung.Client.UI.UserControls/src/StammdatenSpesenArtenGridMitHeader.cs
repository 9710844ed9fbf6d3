/*
 * Combines a header with a grid of expense types, and hands list loading, layout saving and action
 * handling to a GUI controller built around that grid. Aktivieren passes the context to the grid,
 * then creates the controller and loads the list. DeAktivieren saves the layout, then deactivates
 * and disposes the controller. Aktualisiere swaps the shared context for a new one and gives it to
 * both controller and grid before reloading. Aktualisiere and FügeObservableHinzu use the
 * controller without a null check, so Aktivieren must run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class StammdatenSpesenArtenGridMitHeader : BasisControl, IArbeitsbereichView
    {
        private HeaderMitTextFilter mHeaderMitTextFilter;
        private StammdatenSpesenArtenGrid mGrid;
        /// <summary>
        /// Stays null until Aktivieren creates it, which is why DeAktivieren, IstAktiv and
        /// SindDatenGültig check it for null.
        /// </summary>
        private IGuiController mGuiController;
        /// <summary>
        /// Starts false, so ViewHatAktionAngefordert ignores every request until IstAktiv is set to
        /// true.
        /// </summary>
        private bool mIstAktiv;
        private System.ComponentModel.IContainer components;

        public StammdatenSpesenArtenGridMitHeader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// <see cref="IView.Aktivieren()"/>
        /// </summary>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mGrid.Aktivieren(pKontext, pBesitzer);

            // The controller receives the same grid instance, so list reloads and layout saving
            // act on the grid shown here.
            mGuiController = new GuiControllerStammdatenSpesenArten(pKontext, mGrid);
            mGuiController.AktualisiereListe();
        }

        /// <summary>
        /// <see cref="IObservable.DeAktivieren()"/>
        /// </summary>
        /// <exception cref="Exception">DeAktivieren() eines Controllers ist fehlgeschlagen.</exception>
        public override void DeAktivieren()
        {
            // Guards against DeAktivieren being called without a prior Aktivieren.
            if (mGuiController != null)
            {
                // The layout is saved before the controller is deactivated and disposed.
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }

            base.DeAktivieren();
        }

        /// <summary>
        /// <see cref="IView.SetzeFokus()"/>
        /// </summary>
        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();
        }

        /// <summary>
        /// <see cref="IView.Aktualisiere()"/>
        /// </summary>
        /// <exception cref="Exception">Aktualisieren der Daten fehlgeschlagen.</exception>
        public override void Aktualisiere()
        {
            // The old context is disposed before it is replaced, so refreshing does not keep it
            // open.
            if (mKontext != null)
            {
                mKontext.Dispose();
            }

            mKontext = KontextFactory.Neu(WinUI.KontextDaten);
            // The controller and the grid both get the new context before any reload runs, so
            // neither reads from the disposed one.
            mGuiController.Kontext = mKontext;
            mGrid.Kontext = mKontext;

            base.Aktualisiere();
            mGrid.Aktualisiere();
            mGuiController.AktualisiereListe();
        }

        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);
            mGuiController.FügeObservableHinzu(pObservable);

            // aktualisiere das Selektionsverhalten von beobachtbaren Elementen
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // Requests are dropped while the control is inactive or when they have no source view.
            if (!mIstAktiv || pQuelle == null)
            {
                return;
            }

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    Aktualisiere();
                    break;
                // Requests for a new expense entry are consumed here without any action.
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerStammdatenSpeseneintrag:
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    pQuelle.SelektiereAlleEinträge();
                    break;
                default:
                    // Any other action is run by an ArbeitsbereichDecorator that wraps the
                    // requesting view, with null as its second argument.
                    ArbeitsbereichDecorator uPseudoBereich = new ArbeitsbereichDecorator(pQuelle, null);
                    uPseudoBereich.FühreAktionAus(pArgumente);
                    break;
            }
        }

        #region Properties

        /// <summary>
        /// Schaltet den Aktivierungsstatus des Controls ein oder aus.
        /// </summary>
        /// <remarks>
        /// Ist ein Control nicht aktiv, so ist es sowohl für die Anwender verborgen als auch für programmeigene 
        /// Beobachter. Es erhält daher auch keine Statusänderungen.
        /// </remarks>
        public bool IstAktiv
        {
            get { return mIstAktiv; }
            set
            {
                mIstAktiv = value;

                if (mGuiController != null)
                {
                    // Passes the state to the controller's FühreAktionenAus flag, but only once
                    // the controller exists.
                    mGuiController.FühreAktionenAus = value;
                }

                if (!value)
                {
                    // Turning the control off removes the grid's data source; turning it back on
                    // does not restore it here.
                    mGrid.EntferneDatenquelle();
                }
            }
        }

        /// <summary>
        /// Prüft, ob alle Daten gültig sind.
        /// </summary>
        public bool SindDatenGültig
        {
            get
            {
                // es kommt nicht auf die Einstellung des Controls.IstAktiv an
                try
                {
                    if (mGuiController != null)
                    {
                        // Pending edits are committed and the save rules checked only when
                        // Editieren is among the valid actions for the list view.
                        List<ViewAktionAngefordertEventArgs.AktionWert> lstGültigeAktionen = mGuiController.LiefereGültigeAktionen(mGuiController.ListeView);

                        if (lstGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren))
                        {
                            mGuiController.ListeView.BeendeBearbeiten();

                            // speichere die Regeln
                            mGuiController.PrüfeRegelnSpeichern(mGuiController.ListeView.LiefereSelektiertenEintrag<IDatenObjekt>());
                        }
                    }

                    // Any exception, whether from the rule check or from updating the master-data
                    // count, makes the property return false instead of propagating.
                    WinUI.KontextDaten.AktualisiereAnzahlStammdaten(mKontext);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenSpesenArtenGridMitHeader));
            this.mHeaderMitTextFilter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
            this.mGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.StammdatenSpesenArtenGrid();
            this.SuspendLayout();
            // 
            // mHeaderMitTextFilter
            // 
            this.mHeaderMitTextFilter._Bild = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.spesen_32;
            this.mHeaderMitTextFilter._ErweiterterFilter = false;
            this.mHeaderMitTextFilter._Filter = false;
            this.mHeaderMitTextFilter._FilterDockStyle = System.Windows.Forms.DockStyle.Right;
            resources.ApplyResources(this.mHeaderMitTextFilter, "mHeaderMitTextFilter");
            this.mHeaderMitTextFilter._FilterSize = new System.Drawing.Size(259, 29);
            this.mHeaderMitTextFilter._FilterZurücksetzen = false;
            this.mHeaderMitTextFilter._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mHeaderMitTextFilter.AktiveDetailView = null;
            this.mHeaderMitTextFilter.BackColor = System.Drawing.Color.Transparent;
            this.mHeaderMitTextFilter.Cursor = System.Windows.Forms.Cursors.Default;
            this.mHeaderMitTextFilter.Kontext = null;
            this.mHeaderMitTextFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mHeaderMitTextFilter.Name = "mHeaderMitTextFilter";
            this.mHeaderMitTextFilter.OriginalObjekt = null;
            // 
            // mGrid
            // 
            this.mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGrid.AktiveDetailView = null;
            this.mGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGrid.DetailDialog = null;
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.FilterIstPersistent = true;
            this.mGrid.Kontext = null;
            this.mGrid.LayoutIstPersistent = true;
            this.mGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGrid.Name = "mGrid";
            this.mGrid.OriginalObjekt = null;
            this.mGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGrid.ZeigeColumnChooser = true;
            this.mGrid.ZeigeFilter = false;
            // 
            // StammdatenSpesenArtenGridMitHeader
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGrid);
            this.Controls.Add(this.mHeaderMitTextFilter);
            this.Name = "StammdatenSpesenArtenGridMitHeader";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
