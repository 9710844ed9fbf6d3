using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Collects log entries and success counters for one posting run. The entry list and the two
    /// counters can be reset independently.
    /// </summary>
    public class FIBUVerbuchungProtokoll
    {
        #region "Initialisierungen"

        /// <summary>
        /// Initialisiert ein neues FIBUVerbuchungProtokoll-Objekt.
        /// </summary>
        public FIBUVerbuchungProtokoll()
        {
            // The list must exist before SetzeZurück runs, since that method clears it. The
            // constructor also raises Gelöscht, but no handler can be subscribed yet.
            mEinträge = new List<Eintrag>();
            SetzeZurück();
        }

        #endregion

        #region "Events"

        /// <summary>
        /// Enthält die Reaktionsmethoden für das EintragHinzugefügt-Ereignis.
        /// </summary>
        public delegate void EintragHinzugefügtEventHandler(FIBUVerbuchungProtokoll pQuelle, EintragHinzugefügtEventArgs pArgumente);

        /// <summary>
        /// Wird ausgelöst, wenn ein Protokolleintrag hinzugefügt wurde.
        /// </summary>
        public event EintragHinzugefügtEventHandler EintragHinzugefügt;

        /// <summary>
        /// Löst das EintragHinzugefügt-Ereignis aus.
        /// </summary>
        /// <param name="pArgumente">Die Ereignisargumente.</param>
        protected virtual void OnEintragHinzugefügt(EintragHinzugefügtEventArgs pArgumente)
        {
            // Wenn irgendein Objekt dieses Ereignis abonniert hat,..
            if (EintragHinzugefügt != null)
            {
                // ..sende diesem Objekt eine Benachrichtigungen.
                EintragHinzugefügt(this, pArgumente);
            }
        }

        /// <summary>
        /// Enthält die Reaktionsmethoden für das Gelöscht-Ereignis.
        /// </summary>
        public delegate void GelöschtEventHandler(FIBUVerbuchungProtokoll pQuelle, GelöschtEventArgs pArgumente);

        /// <summary>
        /// Wird ausgelöst, wenn das Protokoll zurückgesetzt wurde.
        /// </summary>
        public event GelöschtEventHandler Gelöscht;

        /// <summary>
        /// Löst das Gelöscht-Ereignis aus.
        /// </summary>
        /// <param name="pArgumente">Die Ereignisargumente.</param>
        protected virtual void OnGelöscht(GelöschtEventArgs pArgumente)
        {
            // Wenn irgendein Objekt dieses Ereignis abonniert hat,..
            if (Gelöscht != null)
            {
                // ..sende diesem Objekt eine Benachrichtigungen.
                Gelöscht(this, pArgumente);
            }
        }

        #endregion

        #region "Methoden"

        /// <summary>
        /// Fügt einen neuen Protokolleintrag ein.
        /// </summary>
        /// <param name="pText">Gibt den einzufügenden Text an.</param>
        /// <param name="pArt">Gibt den Typ des Protokolleintrages an.</param>
        /// <returns>Eingefügtes Protokoll-Eintrag-Objekt</returns>
        public Eintrag FügeEintragHinzu(String pText, Eintrag.EintragsArt pArt)
        {
            // Passes null as extra information, so the entry shows no link or file.
            return FügeEintragHinzu(pText, pArt, null);
        }

        /// <summary>
        /// Fügt einen neuen Protokolleintrag ein.
        /// </summary>
        /// <param name="pText">Gibt den einzufügenden Text an.</param>
        /// <param name="pArt">Gibt den Typ des Protokolleintrages an.</param>
        /// <param name="pWeitereInformationen">Gibt die weiteren Informationen an (Link oder Datei)</param>
        /// <returns>Eingefügtes Protokoll-Eintrag-Objekt</returns>
        public Eintrag FügeEintragHinzu(String pText, Eintrag.EintragsArt pArt, EintragZusatz pWeitereInformationen)
        {
            Eintrag lEintrag = new Eintrag(pText, pArt, pWeitereInformationen);
            // Reuses the Eintrag overload so that the event is raised the same way on every path.
            FügeEintragHinzu(lEintrag);
            return lEintrag;
        }

        /// <summary>
        /// Fügt einen neuen Protokolleintrag ein.
        /// </summary>
        /// <param name="pEintrag">Protokolleintrag</param>
        public void FügeEintragHinzu(Eintrag pEintrag)
        {
            // The entry is added before the event fires, so handlers already see it in Einträge.
            // Null or duplicate entries are not rejected.
            Einträge.Add(pEintrag);
            OnEintragHinzugefügt(new EintragHinzugefügtEventArgs(pEintrag));
        }

        /// <summary>
        /// Erhöht den Zähler für die erfolgreich verbuchten Rechnungen um 1
        /// </summary>
        public void ErhöheRechnungenZähler()
        {
            // No upper limit is checked; the counter is reset only by SetzeZählerZurück or
            // SetzeZurück.
            mAnzahlRechnungenErfolgreichVerbucht += 1;
        }

        /// <summary>
        /// Erhöht den Zähler für die erfolgreich verbuchten Zahlungen um 1
        /// </summary>
        public void ErhöheZahlungenZähler()
        {
            mAnzahlZahlungenErfolgreichVerbucht += 1;
        }

        /// <summary>
        /// Setzt das gesamte Protokoll zurück (inkl. alle Zähler, etc.)
        /// </summary>
        public void SetzeZurück()
        {
            // Entries are cleared before the event fires, so Gelöscht handlers see an empty log
            // with zero counters.
            mEinträge.Clear();
            SetzeZählerZurück();
            OnGelöscht(GelöschtEventArgs.Empty);
        }

        /// <summary>
        /// Setzt nur die Verbuchungszähler zurück.
        /// </summary>
        public void SetzeZählerZurück()
        {
            // Leaves the entries untouched, which allows several count runs over one log.
            mAnzahlRechnungenErfolgreichVerbucht = 0;
            mAnzahlZahlungenErfolgreichVerbucht = 0;
        }

        #endregion

        #region "Felder"

        /// <summary>
        /// Speichert die Protokolleinträge.
        /// </summary>
        private List<Eintrag> mEinträge;

        /// <summary>
        /// Speichert die erfolgreich verbuchten Rechnungen.
        /// </summary>
        private Int32 mAnzahlRechnungenErfolgreichVerbucht;

        /// <summary>
        /// Speichert die erfolgreich verbuchten Zahlungen.
        /// </summary>
        private Int32 mAnzahlZahlungenErfolgreichVerbucht;

        #endregion

        #region "Eigenschaften"

        /// <summary>
        /// Protokolleinträge.
        /// </summary>
        public List<FIBUVerbuchungProtokoll.Eintrag> Einträge
        {
            // Returns the list itself, so callers can add or remove entries directly without
            // raising EintragHinzugefügt.
            get { return mEinträge; }
        }

        /// <summary>
        /// Anzahl der erfolgreich verbuchten Rechnungen.
        /// </summary>
        public Int32 AnzahlRechnungenErfolgreichVerbucht
        {
            get { return mAnzahlRechnungenErfolgreichVerbucht; }
        }

        /// <summary>
        /// Anzahl der erfolgreich verbuchten Zahlungen.
        /// </summary>
        public Int32 AnzahlZahlungenErfolgreichVerbucht
        {
            get { return mAnzahlZahlungenErfolgreichVerbucht; }
        }

        /// <summary>
        /// Aussage, ob das Protokoll Fehlereinträge besitzt.
        /// </summary>
        public Boolean HatFehlereinträge
        {
            // True as soon as one entry is of type Fehler; an empty log gives false.
            get { return Einträge.Where(lLogEintrag => lLogEintrag.Typ == Eintrag.EintragsArt.Fehler).Count() > 0; }
        }

        /// <summary>
        /// Aussage, ob das Protokoll Warnungen besitzt.
        /// </summary>
        public Boolean HatWarnungen
        {
            get { return Einträge.Where(lLogEintrag => lLogEintrag.Typ == Eintrag.EintragsArt.Warnung).Count() > 0; }
        }

        #endregion

        #region "Verschachtelte Typen"

        /// <summary>
        /// Klasse, welche im EintragHinzugefügt-Event übergeben wird.
        /// </summary>
        public class EintragHinzugefügtEventArgs : EventArgs
        {
            /// <summary>
            /// Speichert den hinzugefügten Protokolleintrag.
            /// </summary>
            private Eintrag mEintrag;

            /// <summary>
            /// Initialisiert eine neue Instanz der EintragHinzugefügtEventArgs-Klasse.
            /// </summary>
            public EintragHinzugefügtEventArgs(Eintrag pEintrag)
            {
                mEintrag = pEintrag;
            }

            /// <summary>
            /// Hinzugefügter Protokolleintrag.
            /// </summary>
            public Eintrag Eintrag
            {
                get { return mEintrag; }
            }
        }

        /// <summary>
        /// Klasse, welche im Gelöscht-Event übergeben wird.
        /// </summary>
        public class GelöschtEventArgs : EventArgs
        {
            /// <summary>
            /// Represents the empty GelöschtEventArgs.
            /// </summary>
            public static readonly GelöschtEventArgs Empty = new GelöschtEventArgs();
        }

        /// <summary>
        /// Optional attachment to a log entry: Anzeige is the text shown, Daten the link or file
        /// content, Art says how Daten is to be read.
        /// </summary>
        public class EintragZusatz
        {
            /// <summary>
            /// The values start at 1, so default(Typ), which is 0, is not a named member.
            /// </summary>
            public enum Typ { Link = 1, Datei = 2, PdfArchivdatei = 3, RechnungsAnhang = 4, Text = 5 };

            public EintragZusatz(String pAnzeige, String pDaten, EintragZusatz.Typ pArt)
            {
                Anzeige = pAnzeige;
                Daten = pDaten;
                Art = pArt;
            }

            /// <summary>
            /// The values are set only in the constructor, so an EintragZusatz cannot change after
            /// it is created.
            /// </summary>
            public String Anzeige { get; private set; }
            public String Daten { get; private set; }
            public EintragZusatz.Typ Art { get; private set; }
        }

        /// <summary>
        /// Protokolleintrag.
        /// </summary>
        public class Eintrag : IDatenObjekt
        {
            /// <summary>
            /// Eintragstypen.
            /// </summary>
            public enum EintragsArt { Information = 1, Fehler = 2, Warnung = 3 }

            /// <summary>
            /// Initialisiert ein neues Protokolleintrag-Objekt.
            /// </summary>
            /// <param name="pText">Gibt den Text des Eintrages an.</param>
            /// <param name="pTyp">Gibt den Typ des Eintrages an.</param>
            public Eintrag(String pText, EintragsArt pTyp)
                : this(pText, pTyp, null)
            {
            }

            /// <summary>
            /// Initialisiert ein neues LogEintrag-Objekt.
            /// </summary>
            /// <param name="pText">Gibt den Text des Eintrages an.</param>
            /// <param name="pTyp">Gibt den Typ des Eintrages an.</param>
            /// <param name="pWeitereInformationen">Gibt die weiteren Informationen an (Link oder Datei)</param>
            public Eintrag(String pText, EintragsArt pTyp, EintragZusatz pWeitereInformationen)
            {
                // Text and Typ are fixed once set here; only SehrWichtig, WeitereInformationen and
                // the image can change later.
                mText = pText;
                mTyp = pTyp;
                WeitereInformationen = pWeitereInformationen;
            }

            /// <summary>
            /// Initialisiert dieses Datenobjekt.
            /// </summary>
            public void Initialisiere() { }

            //
            // Die Implementierung des IDatenObjekt-Interfaces.
            //
            #region

            #region Zusatz

            /// <summary>
            /// Erfasst, ob der Eintrag sehr wichtig ist.
            /// </summary>
            private Boolean mSehrWichtig;

            /// <summary>
            /// Erfasst, ob der Eintrag sehr wichtig ist.
            /// </summary>
            public Boolean SehrWichtig
            {
                get { return mSehrWichtig; }
                set { mSehrWichtig = value; }
            }

            /// <summary>
            /// Erfasst weitere Information, welche zum Eintrag gehören (Link, Datei,..)
            /// </summary>
            public EintragZusatz WeitereInformationen { get; set; }

            /// <summary>
            /// String-Repräsentation der WeitereInformationen.
            /// </summary>
            public String WeitereInformationenAlsText
            {
                get
                {
                    // Returns an empty string rather than null, so a display column does not need
                    // its own null check.
                    if (WeitereInformationen == null)
                    {
                        return String.Empty;
                    }
                    return WeitereInformationen.Anzeige;
                }
            }

            /// <summary>
            /// Image des Datenobjekts.
            /// </summary>
            private Image mDatenObjektBild;

            /// <summary>
            /// Image des Datenobjekts.
            /// </summary>
            public Image _DatenObjektBild
            {
                get
                {
                    // The image is looked up once and then kept; a value set from outside takes
                    // priority over the type-based choice.
                    if (mDatenObjektBild != null)
                        return mDatenObjektBild;

                    // Warnung uses the blue info icon and Fehler uses the delete icon. An
                    // undefined EintragsArt value leaves the cache empty, so the lookup is
                    // repeated on every read.
                    switch (Typ)
                    {
                        case EintragsArt.Information:
                            mDatenObjektBild = DatenObjektBilder.Instanz.Info_16;
                            break;
                        case EintragsArt.Warnung:
                            mDatenObjektBild = DatenObjektBilder.Instanz.InfoBlau_16;
                            break;
                        case EintragsArt.Fehler:
                            mDatenObjektBild = DatenObjektBilder.Instanz.Löschen_16;
                            break;
                        default:
                            mDatenObjektBild = null;
                            break;
                    }

                    return mDatenObjektBild;

                }
                set { mDatenObjektBild = value; }
            }

            #endregion

            #region Properties

            /// <summary>
            /// Speichert den Text des LogEintrages.
            /// </summary>
            private String mText;

            /// <summary>
            /// Gets the text.
            /// </summary>
            public String Text
            {
                get { return mText; }
            }

            /// <summary>
            /// Speichert den Typ des LogEintrages.
            /// </summary>
            private EintragsArt mTyp;

            /// <summary>
            /// Typ.
            /// </summary>
            public EintragsArt Typ
            {
                get { return mTyp; }
            }

            #endregion

            #region Interface-Eigenschaften

            /// <summary>
            /// ID.
            /// </summary>
            public Int32 ID
            {
                // A log entry is not stored, so it has no real ID; every entry reports
                // Int32.MinValue and assignments are ignored.
                get { return Int32.MinValue; }
                set { /* NOP */ }
            }

            /// <summary>
            /// AlsGelöschtMarkiert.
            /// </summary>
            public Boolean _AlsGelöschtMarkiert
            {
                // The fixed values keep log entries out of any save, delete or change tracking
                // that relies on these flags.
                get { return false; }
                set { /* NOP */ }
            }

            /// <summary>
            /// IstNeu.
            /// </summary>
            public Boolean _IstNeu
            {
                get { return false; }
                set { /* NOP */ }
            }

            /// <summary>
            /// LetzteÄnderung.
            /// </summary>
            public DateTime? LetzteÄnderung
            {
                get { return null; }
                set { /* NOP */ }
            }

            /// <summary>
            /// LetzterÄnderer.
            /// </summary>
            public String LetzterÄnderer
            {
                get { return null; }
                set { /* NOP */ }
            }

            #endregion

            #endregion
        }

        #endregion
    }
}
