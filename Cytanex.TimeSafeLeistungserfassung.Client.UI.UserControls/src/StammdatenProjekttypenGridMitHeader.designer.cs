using System;

//--- UI
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Infragistics.Win;


//--- Eigene
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public class StammdatenProjekttypenGridMitHeader: BasisControl, IArbeitsbereichView
    {
        #region private protected Member-Variablen


        private IGuiController mGuiController;
        
        private Boolean mIstAktiv;

        private System.ComponentModel.IContainer components;

        private HeaderMitTextFilter mHeaderMitTextFilter;

        private StammdatenProjekttypenGrid mGrid;
        
        
        /// <summary>
        /// Bestimmt, ob das Control bereit ist für eine Aktion
        /// </summary>
        public Boolean IstAktiv
        {
            get
            {
                return mIstAktiv;
            }
            set
            {
                mIstAktiv = value;

                // Beim Aktivieren wird erst von einem Controller der Verbindungsaufbau gestartet,
                // d.h. die IstAktiv-Eigenschaft wird gesetzt, wenn der Controller wieder gesetzt ist.
                if (mGuiController != null)
                    mGuiController.FühreAktionenAus = value;

                // Wenn nicht aktiv, dann muss noch die Datenquelle des Grids entfernt werden. Sonst
                // geschieht während der Aktivierung eventuell schreibender Zugriff auf die Grid-Visible Eigenschaft
                if (!value)
                    mGrid.EntferneDatenquelle();
            }
        }

        /// <summary>
        /// Prüft, ob die Eingabe im Dialogresultat <c>OK</c> resultieren darf.
        /// </summary>
        public Boolean SindDatenGültig
        {
            get
            {
                try
                {
                    if (mGuiController != null)
                    {
                        if (mGuiController.LiefereGültigeAktionen(mGuiController.ListeView).Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren))
                        {
                            mGuiController.ListeView.BeendeBearbeiten();
                            mGuiController.PrüfeRegelnSpeichern(mGuiController.ListeView.LiefereSelektiertenEintrag<IDatenObjekt>());
                        }
                    }

                    return true;
                }
                catch(Exception )
                {
                    return false;
                }
                
            }
        }

        #endregion

        #region Konstruktoren und Destruktor

        /// <summary>
        /// Erstellt eine neue Instanz und initialisiert die enthaltenen Steuerelemente.
        /// </summary>
        public StammdatenProjekttypenGridMitHeader()
            : base()
        {
            this.InitializeComponent();


        }

        #endregion

        #region öffentliche Member-Methoden

        /// <summary>
        /// Aktiviert die Ansicht
        /// </summary>
        /// <param name="pKontext">Der zu verwendenden <see cref="IKontext"/>.</param>
        /// <param name="pBesitzer">Der besitzende <see cref="IView"/>.</param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            mGrid.Aktivieren(pKontext, pBesitzer);
            
            this.mGuiController = new GuiControllerStammdatenProjekttypen(pKontext, mGrid );

            mGuiController.AktualisiereListe();
        }

        /// <summary>
        /// Aktualisiert die gebundenen Daten.
        /// </summary>
        public override void Aktualisiere()
        {
            if (mKontext != null)
                ((IDisposable)mKontext).Dispose();
            mKontext = KontextFactory.Neu((IKontextParameter)WinUI.KontextDaten);
            mGuiController.Kontext = mKontext;

            mGuiController.AktualisiereListe();

            base.Aktualisiere();
        }

        /// <summary>
        /// Deaktiviert die Ansicht
        /// </summary>
        public override void DeAktivieren()
        {
            if (mGuiController != null)
            {
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }


            base.DeAktivieren();
        }

        #endregion

        #region Implementierung des IArbeitsbereichView


        /// <summary>
        /// Setzt den Fokus auf das Grid
        /// </summary>
        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();
        }

        /// <summary>
        /// Fügt eine Instanz von IObservable zu einer internen Liste von IObservable-Instanzen hinzu.
        /// </summary>
        /// <param name="pObservable"></param>
        public override void FügeObservableHinzu(IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);

            mGuiController.FügeObservableHinzu(pObservable);

            // Zustand der Anwendung aktualisieren.
            mGrid.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        #endregion

        #region Implementierung der IObserver-Schnittstelle

        #region Protected

        /// <summary>
        /// Reagiert auf ein Event und leitet eine Aktion ein.
        /// </summary>
        /// <param name="pQuelle">Die Control, die das Event ausgelöst hat.</param>
        /// <param name="pArgumente">Die Event-Details.</param>
        protected override void ViewHatAktionAngefordert(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            if (mIstAktiv == false || pQuelle == null)
                return;

            switch (pArgumente.Aktion)
            {
                case ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    this.Aktualisiere();
                    break;
                case ViewAktionAngefordertEventArgs.AktionWert.NeuerProjekttyp:
                        break;
                    
                case ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    pQuelle.SelektiereAlleEinträge();
                    break;

                default:
                    ArbeitsbereichDecorator lArbeitsbereichDecorator = new ArbeitsbereichDecorator(pQuelle, null);
                    lArbeitsbereichDecorator.FühreAktionAus(pArgumente);

                    break;
            }
        }

        #endregion

        #endregion Implementierung der IObserver-Schnittstelle


        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenProjekttypenGridMitHeader));
            this.mHeaderMitTextFilter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
            this.mGrid = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.StammdatenProjekttypenGrid();
            this.SuspendLayout();
            // 
            // mHeaderMitTextFilter
            // 
            this.mHeaderMitTextFilter._Bild = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.projekttyp_32;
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
            this.mGrid.ZeigeColumnChooser = false;
            this.mGrid.ZeigeFilter = false;
            // 
            // StammdatenProjekttypenGridMitHeader
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGrid);
            this.Controls.Add(this.mHeaderMitTextFilter);
            this.Name = "StammdatenProjekttypenGridMitHeader";
            this.ResumeLayout(false);

        }

        #endregion


    }
}
