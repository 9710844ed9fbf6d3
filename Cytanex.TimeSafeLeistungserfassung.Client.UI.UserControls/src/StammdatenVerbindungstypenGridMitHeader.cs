using System;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class StammdatenVerbindungstypenGridMitHeader : BasisControl, Interfaces.IArbeitsbereichView, Interfaces.IView, Interfaces.IObservable, Interfaces.IObserver
    {
        /// <summary>
        ///  Der Standardkonstruktor.
        /// </summary>
        public StammdatenVerbindungstypenGridMitHeader() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Aktiviert den Datentraeger. Wird im Konstruktor des abgeleiteten Elementes aufgerufen, wenn dieser
        ///  an das runtimeseitige Objekt bereits gesetzt wurde und im Konstruktor der Basisklasse nicht verfuegbar war.
        /// </summary>
        /// <param name="pKontext">
        ///  Der TimeSafeContext des Arbeitsbereichs.
        /// </param>
        /// <param name="pBesitzer">
        ///  Die Hauptcontrol des Arbeitsbereichs.
        /// </param>
        public override void Aktivieren(Common.Interfaces.IKontext pKontext, Interfaces.IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);
            mGrid.Aktivieren(pKontext, pBesitzer);
            // The controller is built on the grid only after the grid has been activated with the
            // same context and owner, and it loads the list at once so the panel shows data as
            // soon as it is activated.
            mGuiController = new GuiControllerStammdatenVerbindungstypen(pKontext, mGrid);
            mGuiController.AktualisiereListe();
            return;
        }
      
        /// <summary>
        ///  Aktualisiert die Daten des Datentraegers. Hierdurch wird ein neuer TimeSafeContext aus der WinUI erzeugt
        ///  und die Daten neu aus dem Datenbestand des TimeSafeContext geladen und am Datentraeger angezeigt.
        /// </summary>
        public override void Aktualisiere()
        {
            if (mKontext != null)
            {
                // The previous context is disposed before the replacement is created. The
                // controller must be handed the new context before reloading, or it would read
                // from the disposed one.
                mKontext.Dispose();
            }
            mKontext = Server.DomainLayer.Geschäftslogik.KontextFactory.Neu(WinUI.KontextDaten);
            // Requires Aktivieren to have run first, since mGuiController is only created there;
            // otherwise this throws a NullReferenceException.
            mGuiController.Kontext = mKontext;
            mGuiController.AktualisiereListe();
            base.Aktualisiere();
            return;
        }

        /// <summary>
        ///  Deaktiviert den Datentraeger. Wird im Destruktor des abgeleiteten Elementes aufgerufen, wenn dieser
        ///  benoetigt wird und im Destruktor der Basisklasse nicht mehr verfuegbar ist.
        /// </summary>
        public override void DeAktivieren()
        {
            if (mGuiController != null)
            {
                // The layout is saved while the controller is still active, before it is
                // deactivated and disposed. The field keeps pointing to the disposed controller
                // afterwards.
                mGuiController.SpeichereLayoutEinstellungen();
                mGuiController.DeAktivieren();
                mGuiController.Dispose();
            }
            base.DeAktivieren();
            return;
        }
              
        /// <summary>
        ///  Setzt den Fokus an die für den Benutzer beste Position der Control.
        /// </summary>
        public override void SetzeFokus()
        {
            mGrid.SetzeFokus();
        }
        
       /// <summary>
        /// Fügt dem Container ein neues Observable hinzu
        /// </summary>
        /// <param name="pObservable">das neue Observable</param>
        public override void FügeObservableHinzu(Interfaces.IObservable pObservable)
        {
            base.FügeObservableHinzu(pObservable);
            // Like Aktualisiere, this assumes Aktivieren has already created the controller.
            mGuiController.FügeObservableHinzu(pObservable);
            // The grid raises a selection change so that the newly added observable receives the
            // current selection right away.
            mGrid.OnAktionAngefordert(new Interfaces.ViewAktionAngefordertEventArgs(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.BehandleSelektionsänderung));
        }

        /// <summary>
        ///  Behandelt die Anforderung einer Sicht an den Container, eine bestimmte Aktion auszuführen. Container
        ///  reichen die Anforderung ihrer Observer (mit Ausnahme des Absenders) an diese weiter. Container registrieren
        ///  sich als Observer ihrer Sichten.
        /// </summary>
        /// <param name="pQuelle">
        ///  Die Sicht, welche die Anforderung gestellt hat.
        /// </param>
        /// <param name="pArgumente">
        ///  Die Argumente der Anforderung.
        /// </param>
        protected override void ViewHatAktionAngefordert(Interfaces.IView pQuelle, Interfaces.ViewAktionAngefordertEventArgs pArgumente)
        {
            // Falls Datentraeger nicht aktiviert
            if (!mIstAktiv || pQuelle == null)
            {
                // Requests are dropped while the panel is inactive or when they come without a
                // source view.
                return;
            }
            // Selektions und Wertänderung wurde in der Liste behandelt. Nicht in den Observer propagieren.
            switch (pArgumente.Aktion)
            {
                case Interfaces.ViewAktionAngefordertEventArgs.AktionWert.SelektiereAlleEinträge:
                    // Select-all is applied to the requesting view itself and is not passed to the
                    // workspace.
                    pQuelle.SelektiereAlleEinträge();
                    break;

                case Interfaces.ViewAktionAngefordertEventArgs.AktionWert.AktualisiereGebundeneDaten:
                    // A reload disposes the current context and replaces it (see Aktualisiere).
                    Aktualisiere();
                    break;

                case Interfaces.ViewAktionAngefordertEventArgs.AktionWert.NeuerVerbindungstyp:
                    // This action is deliberately swallowed here and never reaches the workspace.
                    break;

                default:
                    /* Die Arbeitsbereiche bekommen per Default die meisten Aktionen angeboten. Die Controller entscheiden, ob
                       die Aktion gerade sinnvoll ist. */
                    var lArbeitsbereich = new ArbeitsbereichDecorator(pQuelle, null);
                    // All other actions go to the workspace through a decorator around the source
                    // view. The controllers there decide whether the action applies.
                    lArbeitsbereich.FühreAktionAus(pArgumente);
                    break;

            }
        }
        
        /// <summary>
        /// Die Kontroller sind nur aktiv, wenn die Datenträger angezeigt werden.
        /// Diese Eigenschaft steuert das FührungsFlag der einzelnen Kontroller.
        /// </summary>
        public bool IstAktiv
        {
            get
            {
                return mIstAktiv;
            }
            set
            {
                mIstAktiv = value;
                // The flag is stored even before activation, while the controller is still null.
                // The controller only picks it up once it exists and the flag is set again.
                if (mGuiController != null)
                {
                    mGuiController.FühreAktionenAus = value;
                }

                if (!value)
                {
                    // Deactivating detaches the grid from its data source, so it shows nothing
                    // until it is reloaded.
                    mGrid.EntferneDatenquelle();
                }
            }
        }

        /// <summary>
        ///  Übernimmt die Daten gültig in den Datenbestand. Erhält der Rückgabewert true, sind alle relevanten Daten der
        ///  Eingabefenster gültig. Ist eines der Daten ungültig, kann das Objekt im Speicher noch nicht alle gültigen
        ///  Werte enthalten.<br />
        ///  Erhält der Rückgabewert false, sind ein oder mehrere relevante Daten der Eingabefenster ungültig.
        ///  In diesem Fall ist der State nicht up to date und es dürfen keine Speichervorgänge folgen
        /// </summary>
        public bool SindDatenGültig
        {
            get
            {
                try
                {
                    //Feststellen, ob irgendetwas im Grid editiert wird
                    if (mGuiController != null && mGuiController.LiefereGültigeAktionen(mGuiController.ListeView).Contains(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Editieren))
                    {
                        //Grid aus der Zelle wechseln
                        mGuiController.ListeView.BeendeBearbeiten();
                        //nun alles speichern
                        mGuiController.PrüfeRegelnSpeichern(mGuiController.ListeView.LiefereSelektiertenEintrag<Daten.Interfaces.IDatenObjekt>());
                        // Reached only if ending the cell edit and the rule check for the selected
                        // entry did not throw. Any exception from either step makes the property
                        // return false.
                        return true;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch (Exception)
                { return false; }
            }
        }
    }
}
