using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.Stammdaten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;

using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;

using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	/// <summary>
    /// Der Guicontroller für Stammdaten Zusätzliche Attribute
	/// </summary>
    public class GuiControllerStammdatenZusätzlicheAttribute : GuiControllerBasis
    {
        /// <summary>
        /// Erzeugt eine neue Instanz der Klasse <see cref="GuiControllerStammdatenZusätzlicheAttribute"/>
        /// </summary>
        /// <param name="pKontext">Der übergebene Kontext</param>
        public GuiControllerStammdatenZusätzlicheAttribute( IKontext pKontext )
            : this( pKontext, null, null )
		{
		}

        /// <summary>
        /// Erzeugt eine neue Instanz der Klasse <see cref="GuiControllerStammdatenZusätzlicheAttribute"/>
        /// </summary>
        /// <param name="pKontext">Der übergebene Kontext</param>
        /// <param name="pListeView">Die übergebene Listenansicht</param>
        public GuiControllerStammdatenZusätzlicheAttribute( IKontext pKontext, IListeView pListeView )
            : this( pKontext, null, pListeView )
        {
        }

        /// <summary>
        /// Erzeugt eine neue Instanz der Klasse <see cref="GuiControllerStammdatenZusätzlicheAttribute"/>
        /// </summary>
        /// <param name="pKontext">Der übergebene Kontext</param>
        /// <param name="pFilterView">Die übergebene Filteransicht</param>
        /// <param name="pListeView">Die übergebene Listenansicht</param>
        public GuiControllerStammdatenZusätzlicheAttribute( IKontext pKontext, IFilterView pFilterView, IListeView pListeView )
            : this( pKontext, pFilterView, pListeView, ListeViewVerwendung.AnzeigenBearbeiten )
        {
        }

        /// <summary>
        /// Erzeugt eine neue Instanz der Klasse <see cref="GuiControllerStammdatenZusätzlicheAttribute"/>
        /// </summary>
        /// <param name="pKontext">Der übergebene Kontext</param>
        /// <param name="pFilterView">Die übergebene Filteransicht</param>
        /// <param name="pListeView">Die übergebene Listenansicht</param>
        /// <param name="pListenVerwendung">Die übergebene Listenverwendung</param>
        public GuiControllerStammdatenZusätzlicheAttribute( IKontext pKontext, IFilterView pFilterView, IListeView pListeView, ListeViewVerwendung pListenVerwendung )
            : base( pKontext, pFilterView, pListeView, pListenVerwendung, false )
        {
        }

        #region Eigenschaften
        /// <summary>
        /// Liefert den Typen der verwalteten Objekte
        /// </summary>
        public override Type TypVerwalteteObjekte
        {
            get { return typeof ( Attribut ); }
        }
        #endregion Eigenschaften

        #region Überschriebene Methoden
        /// <summary>
        /// Aktualisiert die Liste
        /// </summary>
        public override void AktualisiereListe()
        {
            if ( mListeView == null || mListeView.Control.Disposing || mListeView.Control.Parent == null )
            {
                return;
            }

            // Read the filter before the early exit can be passed? No: the guard above returns
            // before any query runs, so a list view that is disposing or already detached from its
            // parent is never filled or redrawn.
            Filterkriterien vFilter = FilterView.LiefereFilterKriterien();
            List<Attribut> vListe = BcAttribut.Liefere( mKontext, vFilter );

            // The business logic sorts the list here; the view shows the entries in exactly this
            // order.
            vListe = BcAttribut.Sortiere(vListe);

            // Beim Setzen der Datenquelle wird auch die Liste neu gezeichnet
            mListeView.SetzeDatenquelle( vListe );

            // Setting the data source already redraws the list; this call refreshes the display
            // state on top of it.
            mListeView.AktualisiereDarstellung( true );
            SetzeGültigeAktionen(mListeView);
        }

        /// <summary>
        /// Verarbeitet KeyDown Event der Liste
        /// </summary>
        /// <param name="sender">Das auslösende Objekt</param>
        /// <param name="e">Die übergebenen KeyEventArgs</param>
        protected override void BehandleListeKeyDown( object sender, KeyEventArgs e )
        {
            // A list used for search or selection closes its dialog on Enter instead of running
            // the normal edit key handling, so the selected entry is handed back to the caller.
            switch ( mListeVerwendung )
            {
                case ListeViewVerwendung.AnzeigenBearbeiten:
                    base.BehandleListeKeyDown( sender, e );
                    return;

                case ListeViewVerwendung.Suchen:
                case ListeViewVerwendung.Auswahl:
                    if ( e.KeyCode == Keys.Enter )
                    {
                        UIHilfsfunktionen.SchliesseDialog( sender );
                    }
                    break;

                // Every value of ListeViewVerwendung must be handled here; a new value without its
                // own case throws at the first key press.
                default:
                    throw new Exception( string.Format( "Die Listenverwendung '{0}' wurde nicht behandelt", mListeVerwendung ) );
            }
        }

        /// <summary>
        /// Erzeugt einen neuen Eintrag in der Datenbasis
        /// </summary>
        /// <returns>Ein IDatenObjekt, falls ein neuer Eintrag erzeugt wurde, ansonsten NULL</returns>
        public override IDatenObjekt ErzeugeEintrag()
        {
            return BcAttribut.Erzeuge( mKontext );
        }

        /// <summary>
        /// Erstellt einen neuen Eintrag in der Datenbasis und initialisiert die Werte mit denen des ausgewählten Datenbankobjekts
        /// </summary>
        /// <param name="pAusObjekt">Das auszuwählende Objekt, welches als Vorlage für den neuen Eintrag verwendet wird</param>
        /// <returns>Liefert ein IDatenObjekt welches im erfolgreichen Fall den neuen Eintrag repräsentiert, ansonsten NULL</returns>
        public override IDatenObjekt ErzeugeEintrag( IDatenObjekt pAusObjekt )
        {
            try
            {
                // A template that is not an Attribut reaches the business logic as null.
                return BcAttribut.Erzeuge( mKontext, pAusObjekt as Attribut );
            }
            catch ( Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Liefert den Titel der übergeben wird, wenn das Detaildialog-Control angezeigt werden soll
        /// </summary>
        /// <param name="pObjekt">Das anzuzeigende Objekt</param>
        /// <returns>Der Titel</returns>
        protected override string LiefereDetailDialogTitel( IDatenObjekt pObjekt )
        {
            // pObjekt is expected to be an Attribut; any other type leads to a
            // NullReferenceException when Bezeichnung is read.
            Attribut vAttribut = pObjekt as Attribut;
            // A field without a name gives an empty title rather than null.
            if ( vAttribut.Bezeichnung == null )
            {
                return string.Empty;
            }

            return vAttribut.Bezeichnung;
        }

        /// <summary>
        /// Führt nötige Aktionen vor dem Speichern der Datenbank durch
        /// </summary>
        /// <param name="pObjekt">Das aktuell zu speichernde Objekt</param>
        /// <param name="pQuelle">Die Quell-View</param>
        protected override void FühreAktionenVorDemSpeichernDurch( IDatenObjekt pObjekt, IView pQuelle )
        {
            Attribut vAttribut = pObjekt as Attribut;
            if ( vAttribut == null )
            {
                return;
            }

            // Only list entries marked as deleted are checked; entries that remain are never
            // tested for existing values.
            List<AttributAuswahlListeElement> vGelöschteListenElemente = vAttribut.AttributAuswahlListeElemente
                                                                                   .Where( ( x ) => x._AlsGelöschtMarkiert ).ToList();
            bool vEnthaltDaten = false;
            foreach ( AttributAuswahlListeElement lAlsGelöschtMarkiertesListenElement in vGelöschteListenElemente )
            {
                // A stored value belongs to a list entry when its integer value equals the entry's
                // reference value. For example, an entry with reference value 3 is in use if any
                // value has WertGanzzahl 3. The search stops at the first entry in use, because
                // one is enough to raise the warning.
                if ( vAttribut.AttributWerte.Count( ( x ) => x.WertGanzzahl == lAlsGelöschtMarkiertesListenElement.ReferenzWert ) > 0 )
                {
                    vEnthaltDaten = true;
                    break;
                }
            }

            if ( vEnthaltDaten == true )
            {
                string vMeldung = Strings.FreiDefinierbaresFeldListenelementLöschenDatenVorhanden;
                vMeldung += ( "\r\n\r\n" + Strings.MeldungWeiterfahren );

                // Any answer other than yes cancels the save by throwing. The exception is the
                // signal to the calling save logic that nothing may be written.
                if ( Meldungen.ZeigeJaNeinMeldung(pQuelle, vMeldung) != MsgBoxJaNeinAntwort.Ja )
                {
                    throw new ZusätzlichesAttributException( ZusätzlichesAttributException.ExDetail.ZusätzlichesAttributListenelementDatenVorhanden, null );
                }
            }
        }

        /// <summary>
        /// Prüft die im Geschäftslogik definierten Regeln bevor Änderungen in der Datenhaltung gespeichert werden dürfen
        /// </summary>
        /// <param name="pObjekt">Das zu prüfende Objekt</param>
        public override void PrüfeRegelnSpeichern( IDatenObjekt pObjekt )
        {
            // The save rules are checked by a fresh business logic instance bound to the current
            // context; any rule violation is thrown from there.
            BcAttribut vGeschäftslogik = new BcAttribut(mKontext);
            vGeschäftslogik.PrüfeRegelnSpeichern(pObjekt);
        }

        /// <summary>
        /// Prüft die im Geschäftslogik definierten Regeln bevor Objekte aus der Datenhaltung entfernt werden dürfen
        /// </summary>
        /// <param name="pObjekt">Das zu prüfende Objekt</param>
        /// <param name="pBesitzer">Der (optionale) Besitzer des aufrufenden Views</param>
        /// <returns>TRUE wenn das Objekt gelöscht werden darf, ansonsten FALSE</returns>
        protected override bool PrüfeRegelnLöschen( IDatenObjekt pObjekt, IView pBesitzer )
        {
            // Only ZusätzlichesAttributException is a rule violation that is shown to the user and
            // turns into a refused deletion. Every other exception is passed on unchanged.
            try
            {
                BcAttribut vGeschäftslogik = new BcAttribut( mKontext );
                vGeschäftslogik.PrüfeRegelnLöschen( pObjekt as Attribut );

                return true;
            }
            catch ( ZusätzlichesAttributException ex )
            {
                Meldungen.ZeigeBusExceptionMeldung( pBesitzer, ex );
                return false;
            }
            catch ( Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Zeigt die Abfrage wenn angezeigt werden soll
        /// </summary>
        /// <param name="pObjekt">Das anzuzeigende Objekt</param>
        /// <param name="pBesitzer">Der (optionale) Besitzer des aufrufenden Views</param>
        /// <param name="pMehrereEinträge">Schalter ob mehrere Einträge gelöscht werden sollen.</param>
        /// <returns>Enumeration MsgBoxJaNeinAntwort</returns>
        protected override MsgBoxJaNeinAntwort ZeigeLöschAbfrage( IDatenObjekt pObjekt, IView pBesitzer, bool pMehrereEinträge )
        {
            // The same question is asked for single and multiple deletion; pMehrereEinträge and
            // the object are not used in it.
            return Meldungen.ZeigeJaNeinMeldung(pBesitzer, Strings.AttributLöschen);
        }

        /// <summary>
        /// Führt nötige Aktionen vor dem Löschen aus der Datenhaltung durch
        /// </summary>
        /// <param name="pObjekt">Das aktuell zu löschende Objekt</param>
        /// <param name="pQuelle">Die Quell-View</param>
        protected override void FühreAktionenVorDemLöschenAus( IDatenObjekt pObjekt, IView pQuelle )
        {
            Attribut vAttribut = pObjekt as Attribut;
            if ( vAttribut == null )
            {
                return;
            }

            // Deleting a field that already holds values needs an explicit yes. Any other answer
            // throws, which cancels the deletion before LöscheDatenObjekt runs.
            if ( vAttribut.AttributWerte.Count > 0 )
            {
                string vMeldung = Strings.FreiDefinierbaresFeldWerteDefiniert + "\r\n\r\n" + Strings.MeldungWeiterfahren;
                if ( Meldungen.ZeigeJaNeinMeldung(pQuelle, vMeldung) != MsgBoxJaNeinAntwort.Ja )
                {
                    throw new ZusätzlichesAttributException( ZusätzlichesAttributException.ExDetail.ZusätzlichesAttributWerteDefiniert, null );
                }
            }
        }

        /// <summary>
        /// Löscht das übergebene Objekt aus den Datenannbank
        /// </summary>
        /// <param name="pObjekt">Das aktuell zu löschende Objekt</param>
        protected override void LöscheDatenObjekt( IDatenObjekt pObjekt )
        {
            BcAttribut.Lösche( mKontext, pObjekt as Attribut );
        }
        
        /// <summary>
        /// Beim Löschen wird kein neues Attributobjekt angelegt
        /// </summary>
        /// <param name="pObjektId">Die Id des gelöschten Objekts</param>
        /// <param name="pBesitzer">Der (optionale) Besitzer des aufrufenden Views</param>
        /// <returns>Immer NULL</returns>
        protected override IDatenObjekt ErzeugeEintragBeimLöschen( int pObjektId, IView pBesitzer )
        {
            // Deleting a field creates no replacement entry.
            return null;
        }

        /// <summary>
        /// Erzeugt einen Dialog zur Anzeige der Eigenschaften der Stammdaten Zusätzliche Attribute
        /// </summary>
        /// <returns>Den erzeugten Dialog</returns>
        protected override IView ErzeugeDetailDialog()
        {
            return new StammdatenZusätzlichesAttributDetailDialog();
        }

        /// <summary>
        /// Zeigt die Stammdaten zusätzliche Attribute an
        /// </summary>
        /// <param name="pDetailDialogView">Der anzuzeigende Dialog/View</param>
        protected override void ZeigeHauptDetailView( IView pDetailDialogView )
        {
            ZeigeDetailView<StammdatenZusätzlichesAttributDetail>( pDetailDialogView );
        }

        /// <summary>
        /// Behandelt die Aktionen der View
        /// </summary>
        /// <param name="pQuelle">Die Quelle der Aktionisnformation</param>
        /// <param name="pArgumente">Die übergebenen Event-Argumente</param>
        public override void ViewHatAktionAngefordert( IView pQuelle, ViewAktionAngefordertEventArgs pArgumente )
        {
            // While FühreAktionenAus is false, every view action is ignored, including those the
            // base class would handle.
            if ( FühreAktionenAus == false )
            {
                return;
            }

            switch ( pArgumente.Aktion )
            {
                case ViewAktionAngefordertEventArgs.AktionWert.NeuesFreiesFeld:
                    // Neu anlegen ohne Abfrage; es wird ein neuer Eintrag und dann der Detail-Dialog angezeigt
                    base.ViewHatAktionAngefordert( mListeView, new ViewAktionAngefordertEventArgs( ViewAktionAngefordertEventArgs.AktionWert.Neu ) );
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.ZeigeZusätzlichesAttribut:
                    ZeigeHauptDetailView( pQuelle );
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.ZeigeErweiterteDaten:
                    ZeigeDetailView<StammdatenZusätzlichesAttributDetailErweitert>( pQuelle );
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.ÄndereAttributVerwendung:
                    {
                        // The wait cursor is reset only on the normal path; if the position lookup
                        // throws, it stays on.
                        pQuelle.Mauszeiger = Cursors.WaitCursor;
                        // Versuchen das ausgewählte Objekt zu finden
                        Attribut vAttribut = pQuelle.LiefereSelektiertenEintrag<Attribut>();
                        if ( vAttribut != null )
                        {
                            // Only the position is recomputed here; the change is not saved at
                            // this point.
                            vAttribut.Position = BcAttribut.LieferePositionNeuesZusätzlicheAttribute( mKontext, vAttribut );
                        }

                        pQuelle.Mauszeiger = Cursors.Default;
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageKopieren:
                    {
                        pQuelle.Mauszeiger = Cursors.WaitCursor;
                        // Versuchen das ausgewählte Objekt zu finden
                        Attribut vAttribut = pQuelle.LiefereSelektiertenEintrag<Attribut>();
                        if ( vAttribut != null )
                        {
                            // Copies the field's key, the value used to refer to this field
                            // elsewhere. Clipboard access requires the UI thread of Windows Forms.
                            Clipboard.SetText( vAttribut.Schlüssel );
                            Meldungen.ZeigeInfoMeldung( pQuelle, Strings.FreiDefinierbaresFeldSchlüsselKopiert );
                        }

                        pQuelle.Mauszeiger = Cursors.Default;
                    }
                    break;

                case ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeSelektion:
                case ViewAktionAngefordertEventArgs.AktionWert.BehandleDoppelklick:
                    {
                        // In search or selection mode, a double-click or confirming the selection
                        // closes the dialog, so the caller can take over the selected entry. In
                        // display and edit mode, the base class handles it.
                        switch ( mListeVerwendung )
                        {
                            case ListeViewVerwendung.AnzeigenBearbeiten:
                                base.ViewHatAktionAngefordert( pQuelle, pArgumente );
                                break;

                            case ListeViewVerwendung.Suchen:
                            case ListeViewVerwendung.Auswahl:
                                UIHilfsfunktionen.SchliesseDialog( pQuelle );
                                break;

                            default:
                                throw new Exception( string.Format( "Die Listenverwendung '{0}' wurde nicht behandelt", mListeVerwendung ) );
                        }

                        break;
                    }

                case ViewAktionAngefordertEventArgs.AktionWert.Mehrfachänderung:
                    {
                        pQuelle.Mauszeiger = Cursors.WaitCursor;
                        // Versuchen das ausgewählte Objekt zu finden
                        Attribut vAttribut = pQuelle.LiefereSelektiertenEintrag<Attribut>();
                        if ( vAttribut != null )
                        {
                            // A bulk change is started only with a selected field, and it is tied
                            // to this controller and its view.
                            Massenänderung vMassenänderung = new Massenänderung( this, pQuelle );
                            vMassenänderung.Ausführen( vAttribut );
                        }

                        pQuelle.Mauszeiger = Cursors.Default;
                        break;
                    }

                default:
                    base.ViewHatAktionAngefordert( pQuelle, pArgumente );
                    break;
            }
        }

        /// <summary>
        /// Ermittelt die gültigen Aktionen auf dem View
        /// </summary>
        /// <param name="pQuelle">Der Aufrufende View bzw. die Quelle</param>
        /// <returns>Eine Liste der gültigen Aktionstypen</returns>
        public override List<ViewAktionAngefordertEventArgs.AktionWert> LiefereGültigeAktionen( IView pQuelle )
        {
            List<ViewAktionAngefordertEventArgs.AktionWert> vListe = base.LiefereGültigeAktionen( pQuelle );

            Attribut vAttribut = null;
            IZugriffsController vZugriffController = null;
            // Without an access controller for a main object, the call comes from the list. Rights
            // then come from the user's master data access, and per-entry actions appear only when
            // exactly one entry is selected. Otherwise it is the detail view of mHauptObjekt,
            // checked against that object's own controller.
            if ( mZugriffsControllerHauptObjekt == null )
            {
                vZugriffController = mKontext.AngemeldeterBenutzer.ZugriffStammdaten;
                List<IDatenObjekt> vObjekte = pQuelle.LiefereSelektierteEinträge<IDatenObjekt>();
                if ( vObjekte.Count == 1 )
                {
                    vAttribut = vObjekte[0] as Attribut;
                    if ( vZugriffController.Lesen == true )
                    {
                        vListe.Add( ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften );
                    }

                    if ( vZugriffController.Löschen == true )
                    {
                        vListe.Add( ViewAktionAngefordertEventArgs.AktionWert.Löschen );
                    }

                    vListe.Add( ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageKopieren );
                }
            }
            else
            {
                vAttribut = mHauptObjekt as Attribut;
                vZugriffController = mZugriffsControllerHauptObjekt;
                if ( vZugriffController.Ändern == true )
                {
                    vListe.Add( ViewAktionAngefordertEventArgs.AktionWert.SpeichernNeu );
                    vListe.Add( ViewAktionAngefordertEventArgs.AktionWert.SpeichernSchliessen );
                    vListe.Add( ViewAktionAngefordertEventArgs.AktionWert.Editieren );

                    Attribut vDetailAttribut = mHauptObjekt as Attribut;
                    // Whether usage and data type may still be changed is decided by the business
                    // logic per field, and is offered only when edit rights are present.
                    if ( BcAttribut.DarfVerwendungGeändertWerden( vDetailAttribut ) == true )
                    {
                        vListe.Add( ViewAktionAngefordertEventArgs.AktionWert.ÄndereAttributVerwendung );
                    }

                    if ( BcAttribut.DarfDatentypGeändertWerden( vDetailAttribut ) == true )
                    {
                        vListe.Add( ViewAktionAngefordertEventArgs.AktionWert.ÄndereAttributDatentyp );
                    }
                }

                if ( vZugriffController.Löschen == true )
                {
                    vListe.Add( ViewAktionAngefordertEventArgs.AktionWert.Löschen );
                }

                vListe.Add( ViewAktionAngefordertEventArgs.AktionWert.Schliessen );
                vListe.Add( ViewAktionAngefordertEventArgs.AktionWert.ZeigeZusätzlichesAttribut );
                vListe.Add( ViewAktionAngefordertEventArgs.AktionWert.ZeigeErweiterteDaten );

                vListe.Add( ViewAktionAngefordertEventArgs.AktionWert.ZwischenAblageKopieren );
            }

            // vZugriffController is set on both branches, so it is never null here.
            if ( vZugriffController.Neu == true )
            {
                vListe.Add( ViewAktionAngefordertEventArgs.AktionWert.Neu );
            }

            if ( vAttribut != null )
            {
                // A field that has not yet been saved offers no bulk change, nor does one of a data type
                // other than yes/no and choice list (the only ones the bulk change assigns). For a saved
                // field, the right to change is checked against the field's class, not the master data
                // rights.
                if ( mKontext.Speicher.IstNeu( vAttribut ) == false
                    && ( vAttribut.DatentypAdapter.Wert == AttributDatentyp.Datentyp.JaNein || vAttribut.DatentypAdapter.Wert == AttributDatentyp.Datentyp.Auswahlliste ) )
                {
                    IZugriffsControllerFreieFelder vZccache = mKontext.AngemeldeterBenutzer.LiefereZugriffsController( vAttribut.KlasseAdapter.Wert );
                    if ( vZccache.ÄndernZusätze == true )
                    {
                        vListe.Add( ViewAktionAngefordertEventArgs.AktionWert.Mehrfachänderung );
                    }
                }
            }

            return vListe;
        }
        #endregion Überschriebene Methoden
    }
}
