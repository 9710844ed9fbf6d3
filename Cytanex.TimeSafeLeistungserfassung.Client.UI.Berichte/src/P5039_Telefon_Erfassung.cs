using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using static Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs;
using static Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.WinUI;
using System.IO;
using System.ComponentModel.DataAnnotations;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class P5039_Telefon_Erfassung : BasisDialog, IBericht, IAutoStart
    {
        #region Eigene Typen

        public class Konfiguration
        {
            #region Konstruktoren

            public Konfiguration()
            {
                // The nullable values get their defaults here as well. Readers still fall back to
                // the constants with GetValueOrDefault when the XML stores null.
                Guid lGuidLeer = Guid.Empty;
                FreiesFeldIDBenutzerPluginAktivieren = lGuidLeer.ToString();
                MinimalVerrechneteDauerInMin = DefaultMinimalVerrechneteDauerInMin;
                WartezeitSekundenErneuteTelefonRegistrierung = DefaultWartezeitSekundenErneuteTelefonRegistrierung;
            }

            #endregion

            #region Statische Methoden

            /// <summary>
            /// Liefert die Konfiguration.
            /// </summary>
            /// <param name="pXMLKonfiguration">Die XML-basierte Repräsentation der Plugin-Konfiguration.</param>
            /// <returns>Die Konfiguration.</returns>
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // This relies on the DeSerialisiere extension. Starte guarantees that the XML is
                // not empty before calling it.
                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            #endregion

            /// <summary>
            /// Die DefaultWartezeitSekundenErneuteTelefonRegistrierung in Sekunden.
            /// </summary>
            public const int DefaultWartezeitSekundenErneuteTelefonRegistrierung = 30;

            /// <summary>
            /// Die DefaultMinimalVerrechneteDauerInMin.
            /// </summary>
            public const int DefaultMinimalVerrechneteDauerInMin = 10;

            /// <summary>
            /// Die ID des freien Felds für die benutzerabhängige Aktivierung des Plugins.
            /// </summary>
            public string FreiesFeldIDBenutzerPluginAktivieren { get; set; }

            /// <summary>
            /// Liefert oder legt fest, ob die TAPILine über den Namen gemäss Eigenschaft <see cref="Environment.UserName"/> ermittelt werden soll:
            /// <br />
            /// TRUE: TAPILine wird über den Namen gemäss Eigenschaft <see cref="Environment.UserName"/> ermittelt.
            /// <br />
            /// FALSE: Es werden alle von TAPI gefundenen TAPILine-Devices genommen.
            /// </summary>
            public bool TAPILineAufgrundBenutzernamen { get; set; } = true;

            /// <summary>
            /// Liefert oder legt die minimal verrechnete Dauer (in Minuten) fest.
            /// </summary>
            public int? MinimalVerrechneteDauerInMin { get; set; }

            /// <summary>
            /// Liefert oder legt die Wartezeit in Sekunden fest, bevor ein neuer Registrierungsversuch der Telefon-Erfassung gestartet wird.
            /// </summary>
            public int? WartezeitSekundenErneuteTelefonRegistrierung { get; set; }

            /// <summary>
            /// Prüft die Konfiguration.
            /// </summary>
            /// <param name="pKontext">Der Kontext.</param>
            /// <returns>TRUE, wenn die Konfiguration erfolgreich geprüft werden konnte, andernfalls FALSE.</returns>
            public bool PrüfeKonfiguration(IKontext pKontext)
            {
                // The checks run in order: blank, not a GUID, no such attribute. Each failure
                // shows its own message and returns FALSE.
                if (string.IsNullOrWhiteSpace(FreiesFeldIDBenutzerPluginAktivieren))
                {
                    ZeigeInfoMeldungAn("Die ID des freien Felds für die benutzerabhängige Aktivierung des Plugins wurde nicht konfiguriert. Bitte überprüfen Sie die Plugin-Konfiguration!");
                    return false;
                }

                if (!Guid.TryParse(FreiesFeldIDBenutzerPluginAktivieren, out Guid lIDFreiesFeld))
                {
                    ZeigeInfoMeldungAn("Die ID des freien Felds für die benutzerabhängige Aktivierung des Plugins ist nicht gültig. Bitte überprüfen Sie die Plugin-Konfiguration!");
                    return false;
                }

                var lFreiesFeld = BcAttribut.Liefere(pKontext, lIDFreiesFeld);

                if (lFreiesFeld == null)
                {
                    ZeigeInfoMeldungAn("Das freie Feld für die benutzerabhängige Aktivierung des Plugins wurde nicht gefunden. Bitte überprüfen Sie die Plugin-Konfiguration!");
                    return false;
                }

                return true;
            }
        }

        #endregion

        #region Statische Methoden

        #region Win-Api-Aufrufe

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern int ShowWindow(IntPtr hWnd, uint Msg);

        #endregion

        /// <summary>
        /// This is the Win32 ShowWindow command for restoring a minimized window.
        /// </summary>
        private const uint SW_RESTORE = 9;

        private static void ZeigDetailDialogZuvorderst(P5039_ZeiteintragDetailDialog pDetailDialog, IWin32Window pBesitzer)
        {
            // Erzwingt eine Zuvorderst-Platzierung der Form im Windowstack (unter Mono/Linux gibt es kein user32.dll,
            // dort holen Show und BringToFront die Form nach vorn):
            if (Environment.OSVersion.Platform != PlatformID.Unix)
                SetForegroundWindow(pDetailDialog.Handle);

            // Form sichtbar setzen, falls diese bereits minimiert ist:
            pDetailDialog.Show(pBesitzer);

            // Diese Routine muss nach "pDetailDialog.Show(pBesitzer)" aufgerufen werden,
            // da sonst bestimmte Eigenschaften der Form nicht korrekt gesetzt werden können.
            if (pDetailDialog.WindowState == FormWindowState.Minimized)
            {
                // This restores only a minimized dialog. A normal or maximized dialog keeps its
                // state.
                RestauriereWindowState(pDetailDialog);
            }

            // Form zuvorderst setzen:
            pDetailDialog.BringToFront();
        }

        private static void RestauriereWindowState(P5039_ZeiteintragDetailDialog pDetailDialog)
        {
            if (pDetailDialog == null)
                return;

            // Stellt den WindowState der Form wieder auf FormWindowState.Normal her:
            if (pDetailDialog.WindowState == FormWindowState.Minimized)
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    pDetailDialog.WindowState = FormWindowState.Normal; // Mono/Linux: kein user32.dll
                else
                    ShowWindow(pDetailDialog.Handle, SW_RESTORE);
            }

            // Anschliessend kann die Form wie gewünscht auf den Vordergrund geholt werden:
            pDetailDialog.BringToFront();
        }

        #endregion

        #region Private Felder

        private BerichtDecorator mDecorator;
        private SynchronizationContext mSynchronizationContext;
        private String mAtapiDLLPfad;
        private Assembly mAtapiAssembly;
        private object mTapiManager;

        /// <summary>
        /// Enthät die Konfiguration des Plugins.
        /// </summary>
        private Konfiguration mKonfiguration;

        private Stoppuhr mStoppuhrAnruf = new Stoppuhr();

        private System.ComponentModel.IContainer components;

        #endregion

        #region Konstruktoren

        public P5039_Telefon_Erfassung()
        {
            InitializeComponent();
        }

        #endregion


        ///<summary>Liste der Datenobjekte.</summary>
        public System.Collections.IList DatenQuelle
        {
            get
            {
                // The plugin produces no report output, so the data and run members of IBericht
                // throw NotSupportedException.
                throw new System.NotSupportedException();
            }
            set
            {
                throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Liefert den Decorator.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        ///<summary>Kennzeichnet, ob eine Excel-Exportfunktion für diesen Bericht verfügbar ist.</summary>
        ///<returns>Liefert true, falls eine Excel-Exportfunktion für diesen Bericht verfügbar ist, andernfalls false.</returns>
        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        ///<summary>Exportiert den Inhalt des aktiven Tabs in eine Excel-Datei.</summary>
        public void ExportiereInExcel()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Kennzeichnet, ob der Benutzer genügend Rechte für dieses Plugin hat.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Erzeugt einen für den Bericht relevanten Decorator.
        /// </summary>
        /// <param name="pKontext">Der aktuelle Kontext.</param>
        /// <param name="pBerichtsDefinition">Definition des Berichts, der mit dem Decorator erzeugt werden soll.</param>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        ///<summary>Initialisiert den Bericht.</summary>
        ///<value>Fehler falls bei der Initialisierung Probleme auftreten.</value>
        public void Initialisiere()
        {
            // ErzeugeDecorator must have been called first. Starte also dereferences mDecorator
            // without a check.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        /// <summary>
        /// Kennzeichnet, ob der Bericht für den gegebenen Objekttyp aufrufbar ist.
        /// </summary>
        /// <param name="pObjektTyp">Der Objekttyp.</param>
        /// <returns>True, falls der Bericht für den gegebenen Objekttyp aufrufbar ist, andernfalls false.</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The plugin can be invoked only for projects, matching DatenquelleTyp.
            return typeof(TProject).Equals(pObjektTyp);
        }

        /// <summary>
        /// Kennzeichnet, ob der Bericht für die aktuell definierte Programmvariante verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        ///<summary>Liefert oder setzt einen Wert, der angibt ob es sich bei diesem Bericht um einen Haupt- oder Unterbericht handelt.</summary>
        public bool IstHauptbericht
        {
            get
            {
                return true;
            }
        }

        ///<summary>Liefert oder setzt einen Wert, der angibt ob es sich bei diesem Bericht um einen Individuellen Bericht handelt.</summary>
        public bool IstIndividuell
        {
            get
            {
                return true;
            }
        }

        ///<summary>Kennzeichnet, ob eine Vorschau für diesen Bericht verfügbar ist.</summary>
        ///<returns>Liefert true, falls die Vorschaufunktion für diesen Bericht implementiert wurde, andernfalls false.</returns>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Kennzeichnet, ob und welcher Layout-Import und -Export für dieses Plugin möglich ist: TRUE, falls Layout-Import und -Export möglich ist, andernfalls FALSE.
        /// </summary>
        ///<returns>Liefert true, falls für dieses Plugin eine Layout-Import- und - export-Funktion verfügbar ist, andernfalls false.</returns>
        public bool LayoutImportExportMöglich
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Liefert den Typ der Datenquelle (falls vorhanden).
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(TProject);
            }
        }

        /// <summary>
        /// Liefert den Typ der Datenquelle (falls vorhanden) - ohne die Beachtung von View-Klassen.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                return DatenquelleTyp;
            }
        }

        /// <summary>
        /// Prüft die Berechtigung des aktuell angemeldeten Benutzers.
        /// HINWEIS: Falls berechtigt, soll anhand der Berechtigung das Create des Berichtsquellen durchgeführt
        ///          und das Ergebnis in die Objektvariable <see cref="IBerichtDecorator.ListeDatenobjekte"/>
        ///          gesetzt werden.
        /// </summary>
        /// <param name="pFilterkriterien">Die gegebagen Filterkriterien.</param>
        /// <returns>True wenn berechtigt, andernfalls false.</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Führt eine Filterkriterienprüfung durch: Prüft auf korrekte Verwendung der Filterkriterien.
        /// HINWEIS: Falls die Prüfung erfolgreich ist, soll anhand der gegebenen Filterkriterien das
        ///          Create des Berichtsquellen durchgeführt und in die Objektvariable
        ///          <see cref="IBerichtDecorator.ListeDatenobjekte"/> gesetzt werden.
        /// </summary>
        /// <param name="pFilterkriterien">Die gegebagen Filterkriterien.</param>
        /// <returns>True wenn die Prüfung erfolgreich, andernfalls false.</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Führt eine Reinit der Berichtsvorschau durch, falls dieser bereits vorher angezeigt wurde.
        /// </summary>
        public void ReInitialisiere()
        {
        }

        ///<summary>Ausführung des Reports.</summary>
        public void Run()
        {
            throw new System.NotSupportedException();
        }

        ///<summary>Ausführung des Reports.</summary>
        ///<param name="syncDocument">Fügt Document in die ListViewPages ein.</param>
        public void Run(bool syncDocument)
        {
            throw new System.NotSupportedException();
        }

        ///<summary>Setzt die Datenquelle für den gesamten Bericht.</summary>
        ///<param name="pElement">Datenelement.</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new System.NotSupportedException();
        }

        ///<summary>Setzt die Datenquelle für den gesamten Bericht.</summary>
        ///<param name="pFilterkriterien">Filterkriterien.</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new System.NotSupportedException();
        }

        ///<summary>Setzt die Datenquelle für den gesamten Bericht.</summary>
        ///<param name="pElemente">Liste der Datenelement.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Gets the big symbol of the plugin.
        /// </summary>
        public Bitmap SymbolGross
        {
            get
            {
                return Properties.Resources.plugins_32;
            }
        }

        /// <summary>
        /// Gets the small symbol of the plugin.
        /// </summary>
        public Bitmap SymbolKlein
        {
            get
            {
                return Properties.Resources.plugins_16;
            }
        }

        /// <summary>
        /// Liefert oder legt den Typ des Berichts fest.
        /// </summary>
        public BerichtTyp Typ
        {
            get
            {
                return new BerichtTyp(BerichtTyp.Konstanten.UserControl);
            }
        }

        ///<summary>Bereitet den gesamten Report auf.</summary>
        ///<param name="pVorschaufenster">Instanz eines BerichtVorschaufenster für die Darstellung des Berichts.</param>
        ///<param name="pFilterkriterien">Filterkriterien für die Definition der Datenmenge.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            
        } // P5039_Telefon_Erfassung.ZeigeAnMitFilter


        /// <summary>
        /// Raises the Shown event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        ///<summary>Bereitet den gesamten Report auf.</summary>
        ///<param name="pVorschaufenster">Instanz eines BerichtVorschaufenster für die Darstellung des Berichts.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        } // P5039_Telefon_Erfassung.ZeigeAnMitFilter

        /// <summary>
        /// Führt die benötigten Methoden zum Start des Plugins aus.
        /// </summary>
        /// <param name="pBesitzer">Der übergeordnete View.</param>
        public void Starte(System.Windows.Forms.IWin32Window pBesitzer)
        {
            // Testweise übergebene Instanz eines View-Interface können genutzt werden,
            // um Messages an das MDI anzuzeigen.
            mBesitzer = pBesitzer as IView;

            // Starte must run on the UI thread, so that TapiLine_CallStateChanged can marshal the
            // dialog back here with Send.
            mSynchronizationContext = SynchronizationContext.Current;

            // Berichtskontext durch einen neuen Kontext ersetzen:
            mDecorator.Kontext?.Dispose();
            // The previous context is disposed and replaced. Everything below must use
            // mDecorator.Kontext, not an earlier reference.
            mDecorator.Kontext = KontextFactory.Neu(KontextDaten);

            // Da ggf. der Berichtsbaum neu erstellt wird, muss die Berichtsdefinition anhand der ID wieder ermittelt werden:
            mDecorator.Berichtsdefinition = BcBerichtsdefinition.Liefere(mDecorator.Kontext, mDecorator.Berichtsdefinition.ID);

            // ErzeugeDecorator replaces mDecorator with a new instance bound to the new context
            // and definition.
            ErzeugeDecorator(mDecorator.Kontext, mDecorator.Berichtsdefinition);

            // Falls ein neues Konfigurationsobjekt erzeugt wird, soll die Default-Konfiguration in die XML-Konfigurationsdatei serialisiert werden:
            if (string.IsNullOrEmpty(mDecorator.Berichtsdefinition.XMLKonfiguration))
            {
                var lNeueKonfiguration = new Konfiguration();
                mDecorator.Berichtsdefinition.XMLKonfiguration = lNeueKonfiguration.Serialisiere();
                mDecorator.Kontext.Speicher.Speichere(false); // Da ein Export nicht benötigt wird.
            }

            // Konfiguration aus XMLKonfiguration de-serialisieren:
            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

            // Vorbedingungen der Konfiguration prüfen:
            if (!mKonfiguration.PrüfeKonfiguration(mDecorator.Kontext))
                return;

            // The string is known to parse here because PrüfeKonfiguration has already accepted it
            // with Guid.TryParse.
            var lGuidIDFreiesFeld = new Guid(mKonfiguration.FreiesFeldIDBenutzerPluginAktivieren);

            // Wenn das freie Feld den Wert Ja hat, Plugin aktivieren:
            if (!mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.LiefereAttributWert(lGuidIDFreiesFeld).WertJaNein.GetValueOrDefault(false)) 
                return;

            // ATAPI-DLL aus dem Programmverzeichnis laden:
            mAtapiDLLPfad = System.IO.Path.Combine(Application.StartupPath, "atapi.dll");

            // RegistriereAtapiDLL loads the DLL from this exact path, so a missing file stops
            // activation here instead of entering the retry loop.
            if (!System.IO.File.Exists(mAtapiDLLPfad))
            {
                ZeigeInfoMeldungAn("Die Atapi-DLL wurde nicht im Programmverzeichnis gefunden!");
                return;
            }

            // Telefonererfassung registieren; falls dies nicht gelingt, erneut versuchen:
            RegistriereTelefonErfassung(
                mKonfiguration.WartezeitSekundenErneuteTelefonRegistrierung.GetValueOrDefault(Konfiguration.DefaultWartezeitSekundenErneuteTelefonRegistrierung), 
                mKonfiguration.TAPILineAufgrundBenutzernamen, 
                Environment.UserName);

            // The plugin registers as observable only after every check has passed. RäumeAuf
            // removes it unconditionally.
            mBesitzer?.FügeObservableHinzu(this);
        }

        /// <summary>
        /// Räumt das Plugin auf.
        /// </summary>
        public void RäumeAuf()
        {
            DeRegistriereTelefonErfassung();

            mBesitzer?.EntferneObservable(this);
        }

        private static void ZeigeInfoMeldungAn(string pMeldung)
        {
            Meldungen.ZeigeInfoMeldung($"Plugin Telefon-Erfassung{Environment.NewLine}{Environment.NewLine}{pMeldung}");
        }

        /// <summary>
        /// There is one automatic retry after the configured wait. After that,
        /// RegistriereTelefonErfassungManuell asks the user on every further failure.
        /// </summary>
        private void RegistriereTelefonErfassung(int pWarteSekundenErneuteTelefonRegistrierung, bool pLineAufgrundBenutzernamen, string pBenutzername)
        {
            try
            {
                RegistriereAtapiDLL(pLineAufgrundBenutzernamen, pBenutzername);
            }
            catch
            {
                Warte(pWarteSekundenErneuteTelefonRegistrierung);
                RegistriereTelefonErfassungManuell(pLineAufgrundBenutzernamen, pBenutzername);
            }
        }
        
        private void RegistriereTelefonErfassungManuell(bool pLineAufgrundBenutzernamen, string pBenutzername)
        {
            try
            {
                RegistriereAtapiDLL(pLineAufgrundBenutzernamen, pBenutzername);
            }
            catch (Exception lException)
            {
                var lMeldung = $"Plugin Telefon-Erfassung{Environment.NewLine}{Environment.NewLine}Die Telefon-Erfassung konnte nicht registiert werden. Möchten Sie den Vorgang manuell neustarten?";

                if (Meldungen.ZeigeJaNeinMeldung(this, lMeldung) == MsgBoxJaNeinAntwort.Ja)
                {
                    // Each "Yes" recurses into a fresh attempt, which reloads ATAPI and builds a
                    // new TapiManager. Only "No" ends the loop and shows the last exception.
                    RegistriereTelefonErfassungManuell(pLineAufgrundBenutzernamen, pBenutzername);
                }
                else
                {
                    ZeigeInfoMeldungAn("Die Telefon-Erfassung konnte nicht registiert werden. Nachfolgend werden die Details des Fehlers angezeigt…");
                    ExceptionBehandlung.Anzeigen(lException);
                }
            }
        }

        private void Warte(int pSekunden)
        {
            // Zero or negative seconds mean no wait, so the retry follows immediately.
            if (pSekunden == 0 || pSekunden < 0)
                return;

            // The interval is in milliseconds, so 30 s becomes 30000. The product must stay within
            // int, so pSekunden can be at most 2,147,483.
            var lTimer = new System.Windows.Forms.Timer
            {
                Interval = pSekunden * 1000,
                Enabled = true
            };
            lTimer.Start();
            // Subscribing after Start is enough, because Tick is raised only from the message loop
            // pumped below.
            lTimer.Tick += (s, e) =>
            {
                lTimer.Enabled = false;
                lTimer.Stop();
            };
            // The loop pumps messages so the UI keeps working while Starte waits. It ends only
            // when Tick has disabled the timer.
            while (lTimer.Enabled)
            {
                Application.DoEvents();
            }
        }

        private void RegistriereAtapiDLL(bool pLineAufgrundBenutzernamen, string pBenutzername)
        {
            // Everything in ATAPI is reached through reflection by name. The type, property,
            // method and event names below must match the loaded atapi.dll.
            mAtapiAssembly = Assembly.LoadFrom(mAtapiDLLPfad);

            // Neue Instanz des TAPI Managements anlegen:
            var lTapiManagerType = mAtapiAssembly.GetType("JulMar.Atapi.TapiManager");
            mTapiManager = Activator.CreateInstance(lTapiManagerType, new object[] { "TapiCallMonitor.net" });

            // Es werden die Telefon-Geräte freigegeben (Initialize vom TAPIManager aufrufen):
            var lMethInitialize = mTapiManager.GetType().GetMethod("Initialize");
            var lIstInitialisiert = (bool)lMethInitialize.Invoke(mTapiManager, null);

            // A false from Initialize is turned into an exception so that the retry path in
            // RegistriereTelefonErfassung runs.
            if (!lIstInitialisiert)
            {
                throw new ApplicationException("Es wurden keine TAPI-Geräte gefunden!");
            }

            // Telefoneigenschaften (meistens nur ein einziges TAPI-Gerät)
            var lLines = (object[])mTapiManager.GetType().GetProperty("Lines").GetValue(mTapiManager);
            var lVerwendeteLines = new List<object>();

            // With name matching switched off, every line reported by TAPI is monitored.
            if(!pLineAufgrundBenutzernamen)
            {
                lVerwendeteLines = lLines.ToList<object>();
                if (lVerwendeteLines.Count == 0)
                {
                    throw new ApplicationException("Es wurde keine TAPI-Line gefunden!");
                }
            }
            else
            {
                var lSuchname = pBenutzername.ToLowerInvariant();
                var lAlleLinesAlsText = new List<string>();

                foreach(var lLine in lLines)
                {
                    var lLineName = (string)lLine.GetType().GetProperty("Name").GetValue(lLine);
                    lAlleLinesAlsText.Add($"'{lLineName}'");

                    // The match is case-insensitive and uses the end of the line name. Only the
                    // first matching line is used.
                    if (lLineName.ToLowerInvariant().EndsWith(lSuchname))
                    {
                        lVerwendeteLines = new List<object> { lLine };
                        break;
                    }
                }

                if(lVerwendeteLines.Count == 0)
                {
                    // The message lists every line name so the configuration or the line naming
                    // can be compared against the Windows user name.
                    throw new ApplicationException(
                        $"Es wurde keine TAPI-Line für den Benutzer '{lSuchname}' gefunden!" +
                        $"{Environment.NewLine}{Environment.NewLine}" +
                        $"Nachfolgend werden alle TAPI-Lines aufgelistet: " +
                        $"{Environment.NewLine}" +
                        $"{string.Join(Environment.NewLine, lAlleLinesAlsText)}");
                }
            }

            foreach (var lLine in lVerwendeteLines)
            {
                // Der Event CallStateChanged der Line wird mit dem eigenen Handler verbunden und die Überwachung gestartet:
                var lEvent = lLine.GetType().GetEvent("CallStateChanged");

                // The handler is found by its name string. Renaming TapiLine_CallStateChanged or
                // giving it a signature that does not fit the event's delegate type makes
                // registration fail.
                var lMethOnTapiServiceMessageReceived = typeof(P5039_Telefon_Erfassung).GetMethod("TapiLine_CallStateChanged", BindingFlags.Instance | BindingFlags.NonPublic);
                var lEvDeleg = Delegate.CreateDelegate(lEvent.EventHandlerType, this, lMethOnTapiServiceMessageReceived);

                lMethInitialize = lEvent.GetAddMethod();
                lMethInitialize.Invoke(lLine, new[] { lEvDeleg });

                // Monitor starts event delivery, so it comes after the handler has been attached.
                lMethInitialize = lLine.GetType().GetMethod("Monitor");
                lMethInitialize.Invoke(lLine, null);
            }
        }

        private void DeRegistriereTelefonErfassung()
        {
            // Without a successful TapiManager creation there is nothing to shut down. Calling
            // RäumeAuf before or without Starte is therefore harmless here.
            if (mTapiManager == null)
                return;

            var lMethInitialize = mTapiManager.GetType().GetMethod("Shutdown");
            lMethInitialize.Invoke(mTapiManager, null);
        }

        /// <summary>
        /// CallStateChanged-Event, das von ATAPI.dll angestossen wird.
        /// </summary>
        /// <param name="sender">Der Absender (TapiLine).</param>
        /// <param name="e">Die Ereignisargumente.</param>
        private void TapiLine_CallStateChanged(object sender, EventArgs e)
        {
            var lCallState = e.GetType().GetField("CallState").GetValue(e).ToString();
            // CallState is compared by name with AnrufStatusWert. A Connected or Disconnected that
            // arrives under another spelling is ignored like every other state.
            if (lCallState != AnrufStatusWert.Connected.ToString() && lCallState != AnrufStatusWert.Disconnected.ToString())
                return;

            // Connected only starts the stopwatch. All work happens on the matching Disconnected,
            // because the call's properties are read once the call has ended.
            if (lCallState == AnrufStatusWert.Connected.ToString())
            {
                mStoppuhrAnruf.Start();
                return;
            }

            // Wenn lStoppUhr.Gestartet gibt false zurück, bedeutet dies, dass noch kein Anruf stattgefunden hat.
            if (!mStoppuhrAnruf.Gestartet)
                return;

            mStoppuhrAnruf.Stopp();

            // Wenn die Line durch einen Anruf connected wird, kommt
            // zuerst der Event Delegate Callstatechange mit dem Status "Connected", 
            // anschliessend derselbe mit dem Status "Disconnected".
            // Daher wird der Status "Disconnected" gebraucht, um danach die erforderlichen Eigenschaften zu lesen. Was natürlich erst nach dem Ende des Anrufs möglich ist:
            var lCall = e.GetType().GetField("Call").GetValue(e);
            var lPropertyCallOrigin = lCall.GetType().GetProperty("CallOrigin");

            PropertyInfo lProperty;
            // Wenn von Client angerufen wird:
            if (lPropertyCallOrigin.GetValue(lCall).ToString() == "Outbound")
            {
                lProperty = lCall.GetType().GetProperty("CalledId");
            }
            else // Wenn der Client angerufen wird:
            {
                lProperty = lCall.GetType().GetProperty("CallerId");
            }

            var lTelefonNr = lProperty.GetValue(lCall).ToString();

            var lZeitDauerInSek = (int)mStoppuhrAnruf.Zeitspanne.TotalSeconds;

            using (IKontext lKontext = KontextFactory.Neu(KontextDaten))
            {
                // Start- und Endzeitpunkt werden auf ganze Minuten abgerundet:
                var lStartZeitpunkt = RundeAbAufGanzeMinuten(mStoppuhrAnruf.Startzeit);
                var lEndZeitpunkt = RundeAbAufGanzeMinuten(mStoppuhrAnruf.Endzeit);
                // The raw stopwatch duration from above is replaced by the span of the truncated
                // times.
                lZeitDauerInSek = (int)(lEndZeitpunkt - lStartZeitpunkt).TotalSeconds;

                var lDauerVerrInSek = LiefereDauerVerrInSek(lZeitDauerInSek, lKontext);
                // This is TRUE when the minimum raised the billed duration above the measured one.
                // For example, 420 s measured gives 600 s billed with a 10-minute minimum.
                var lAndereDauerVerr = !(lZeitDauerInSek == lDauerVerrInSek);

                var lBestimmungAusTelefonNr = BestimmeKundeProjekt(lTelefonNr, lKontext);
                var lGültigeAktionen = LiefereGültigeAktionenZeiteintragDetailDialog(lKontext);

                // Send runs the dialog creation on the context captured in Starte and blocks this
                // TAPI callback until it returns. Because the dialog is shown non-modally, the
                // using block and its context end right after.
                mSynchronizationContext.Send(
                    (o) => ZeigeZeiteintragDetailDialogAn(
                        lBestimmungAusTelefonNr.pKunde,
                        lBestimmungAusTelefonNr.pProjekt,
                        lGültigeAktionen,
                        lZeitDauerInSek,
                        lAndereDauerVerr,
                        lDauerVerrInSek,
                        lStartZeitpunkt,
                        lEndZeitpunkt,
                        lTelefonNr),
                    null);
            }
        }

        /// <summary>
        /// Seconds and smaller parts are dropped. The result has DateTimeKind.Unspecified whatever
        /// the input's Kind was.
        /// </summary>
        private static DateTime RundeAbAufGanzeMinuten(DateTime pStartZeitpunktGestoppt)
        {
            return new DateTime(
                pStartZeitpunktGestoppt.Year,
                pStartZeitpunktGestoppt.Month,
                pStartZeitpunktGestoppt.Day,
                pStartZeitpunktGestoppt.Hour,
                pStartZeitpunktGestoppt.Minute,
                0);
        }

        /// <summary>
        /// Liefert die verrechnete Dauer in Sekunden unter Berücksichtigung der minimal verrechneten Dauer.
        /// </summary>
        /// <returns>Die verrechnete Dauer in Sekunden.</returns>
        private int LiefereDauerVerrInSek(int pZeitDauerInSek, IKontext pKontext)
        {
            // The definition is loaded again through the caller's context on every call, so a
            // changed minimum in the XML configuration takes effect for the next call without
            // restarting.
            var lBerichtsDefinition = BcBerichtsdefinition.Liefere(pKontext, mDecorator.Berichtsdefinition.ID);
            var lKonfiguration = Konfiguration.Lesen(lBerichtsDefinition.XMLKonfiguration);

            // Wert in Minuten wird in Sekunden konvertiert:
            var lMinimalVerrechneteDauerInSek = lKonfiguration.MinimalVerrechneteDauerInMin.GetValueOrDefault(Konfiguration.DefaultMinimalVerrechneteDauerInMin) * 60;

            // Durations equal to the minimum or shorter are billed at the minimum. For example,
            // with 10 min the limit is 600 s: 360 s gives 600 s and 720 s stays 720 s.
            if (pZeitDauerInSek > lMinimalVerrechneteDauerInSek)
                return pZeitDauerInSek;

            return lMinimalVerrechneteDauerInSek;
        }

        /// <summary>
        /// A project is preset only when the customer has exactly one project in the status used
        /// for time entry. With no customer both values are null. With zero or several projects
        /// only the customer is returned.
        /// </summary>
        private (IKunde pKunde, TProject pProjekt) BestimmeKundeProjekt(string pTelefonNr, IKontext pKontext)
        {
            var lAdressen = LiefereAdressen(pTelefonNr, pKontext);
            var lKunde = LiefereMöglichenKunden(lAdressen);

            var lProjekte = LiefereProjekte(lKunde, pKontext);
            if (lProjekte == null)
            {
                return (null, null);
            }

            if (lProjekte.Count() == 1)
            {
                return (lKunde, lProjekte.First());
            }

            return (lKunde, null);
        }

        private List<VMAdresse> LiefereAdressen(string pTelefonNr, IKontext pKontext)
        {
            if (string.IsNullOrWhiteSpace(pTelefonNr))
            {
                return new List<VMAdresse>();
            }

            // Up to four searches are made: the full number, then without the first 1, 2 and 3
            // characters. For "0441234" they are "0441234", "441234", "41234" and "1234". The
            // first search that finds addresses wins. Shorter numbers get only as many tries as
            // they have characters.
            for (int i = 0; i <= 3 && i < pTelefonNr.Length; i++)
            {
                var lGesuchteTelefonnummer = pTelefonNr.Substring(i);
                var lFilterkriterien = Filterkriterien.LeereListe;
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.PhoneNumber, lGesuchteTelefonnummer);

                var lAdressen = BcAdressen.Liefere(pKontext, lFilterkriterien);
                if (lAdressen.Any())
                {
                    return lAdressen;
                }
            }

            return new List<VMAdresse>();
        }

        /// <summary>
        /// A customer is chosen only when it is unambiguous: exactly one organisation first,
        /// otherwise exactly one contact. No address, several organisations or several contacts
        /// give null.
        /// </summary>
        private IKunde LiefereMöglichenKunden(List<VMAdresse> pAdressen)
        {
            if (pAdressen == null)
            {
                return null;
            }

            if (!pAdressen.Any())
            {
                return null;
            }

            var lOrganisationen = LiefereOrganisationen(pAdressen);

            if (lOrganisationen.Count() == 1)
            {
                return lOrganisationen.First();
            }

            var lKontakte = LiefereKontakte(pAdressen);
            if (lKontakte.Count() == 1)
            {
                return lKontakte.First();
            }

            return null;
        }

        /// <summary>
        /// Contacts are mapped to their organisations only when no organisation address matched.
        /// Contacts without an organisation are skipped, and Distinct keeps each organisation once.
        /// </summary>
        private List<TOrganization> LiefereOrganisationen(List<VMAdresse> pAdressen)
        {
            var lOrganisationenAdressen = pAdressen.Where(x => x.AdressTyp == KundenTyp.Organisation).ToList();
            if (lOrganisationenAdressen.Any())
            {
                return lOrganisationenAdressen.Select(x => x.LiefereAdresseAlsOrganisation()).ToList();
            }

            var lKontaktAdressen = pAdressen.Where(x => x.AdressTyp == KundenTyp.Kontakt);
            var lKontakte = new List<TOrganization>();
            foreach (var lKontaktAdresse in lKontaktAdressen)
            {
                var lKontakt = lKontaktAdresse.LiefereAdresseAlsKontakt();
                if (lKontakt.TOrganization != null)
                {
                    lKontakte.Add(lKontakt.TOrganization);
                }
            }

            return lKontakte.Distinct().ToList();
        }

        private List<TContact> LiefereKontakte(List<VMAdresse> pAdressen)
        {
            return pAdressen
                .Where(x => x.AdressTyp == KundenTyp.Kontakt)
                .Select(x => x.LiefereAdresseAlsKontakt())
                .ToList();
        }

        /// <summary>
        /// Returns null only for a missing customer. BestimmeKundeProjekt uses that to return
        /// (null, null).
        /// </summary>
        private List<TProject> LiefereProjekte(IKunde pKunde, IKontext pKontext)
        {
            if (pKunde == null)
            {
                return null;
            }

            var lFilterkriterien = Filterkriterien.LeereListe;
            var lProjektStatus = BcProjekt.LiefereProjektStatusLeistungserfassung(pKontext.SystemEinstellungen);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.ProjectStatus, (int)lProjektStatus);
            lFilterkriterien.FügeHinzu(FilterkriteriumArt.Kunde, pKunde);

            return BcProjekt.Liefere(pKontext, lFilterkriterien, IncludeTabelle.ALLE);
        }

        /// <summary>
        /// Liefert die gültigen Aktionen im Dialog "Zeiteintragsdetail".
        /// </summary>
        private List<AktionWert> LiefereGültigeAktionenZeiteintragDetailDialog(IKontext pKontext)
        {
            // Saving and saving a new entry are always allowed. The other actions depend on the
            // user's rights.
            var lGültigeAktionen = new List<AktionWert>
            {
                AktionWert.Speichern,
                AktionWert.NeuenZeiteintragSpeichern
            };

            // Wenn der Benutzer rechte für das Projektblatt hat, soll diese geöffnet werden können:
            if (pKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.ProjektBlatt].Recht != BerechtigungsAdapter.Zugriffsrecht.Keines)
                lGültigeAktionen.Add(AktionWert.SelektiertesProjektblattAnzeigen);

            // Both admin checks read the ÜbersteuertesBuchen right. Local admin counts only when
            // the user belongs to an organisational unit.
            var lIstVollständigerAdmin = pKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.ÜbersteuertesBuchen].Recht == BerechtigungsAdapter.Zugriffsrecht.Voll;

            var lOrg = pKontext.AngemeldeterBenutzer.MitarbeiterDaten.TDepartment; // Die OE des angemeldeten Verwenders.
            var lOrgÜberstBuchrecht = pKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.ÜbersteuertesBuchen];
            var lIstLokalerAdmin = lOrg != null && lOrgÜberstBuchrecht.Recht == BerechtigungsAdapter.Zugriffsrecht.LokalerAdmin;

            // Berech. für übersteuertes Buchen
            if (lIstVollständigerAdmin || lIstLokalerAdmin)
                lGültigeAktionen.Add(AktionWert.DurchschnittsZeitenResultatSpeichern);

            return lGültigeAktionen;
        } // LiefereGültigeAktionenZeiteintragDetailDialog

        /// <summary>
        /// Öffnet den Dialog "ZeiteintragDetail".
        /// </summary>
        private void ZeigeZeiteintragDetailDialogAn(
            IKunde pKunde,
            TProject pProjekt,
            List<AktionWert> pGültigeAktionen,
            int pZeitdauerInSek,
            bool pAndereDauerVerr,
            int pDauerVerrInSek,
            DateTime pStartZeitpunkt,
            DateTime pEndZeitpunkt,
            string pTelefonNr)
        {
            // Each ended call opens its own non-modal dialog, so several calls in a row produce
            // several dialogs.
            var lZeiteintragDetailDialog = new P5039_ZeiteintragDetailDialog();
            lZeiteintragDetailDialog.EintragGespeichert += lZeiteintragDetailDialog_EintragGespeichert;
            lZeiteintragDetailDialog.Aktivieren(mBesitzer);
            lZeiteintragDetailDialog.SetzeGültigeAktionen(this, pGültigeAktionen);

            lZeiteintragDetailDialog.SetzeDaten(
                pKunde?.ID,
                pKunde?.AttributKlasseEntität,
                pProjekt?.ID,
                pZeitdauerInSek,
                pAndereDauerVerr,
                pDauerVerrInSek,
                pStartZeitpunkt,
                pEndZeitpunkt,
                pTelefonNr);

            ZeigDetailDialogZuvorderst(lZeiteintragDetailDialog, mBesitzer);
        }

        /// <summary>
        /// Löst den Event der Modulliste aus.
        /// </summary>
        private void lZeiteintragDetailDialog_EintragGespeichert(
            P5039_ZeiteintragDetailDialog pQuelle,
            EventArgs pArgumente)
        {
            // Es erfolgt die Erfassung eines neuen Zeiteintragseintrags. Die vorhandenen Zeiteinträge sollen aktualisiert werden:
            OnAktionAngefordert(mBesitzer, new ViewAktionAngefordertEventArgs(AktionWert.Aktualisieren));
        }

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">TRUE, wenn verwaltete Ressourcen freigegeben werden sollen, andernfalls FALSE.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Only the designer components are disposed here. TAPI is released in RäumeAuf.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // P5039_Telefon_Erfassung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(499, 254);
            this.Name = "P5039_Telefon_Erfassung";
            this.Text = "Telefon-Erfassung";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The member names must match ATAPI's CallState names exactly, because
        /// TapiLine_CallStateChanged compares them as text.
        /// </summary>
        private enum AnrufStatusWert { Connected, Disconnected };
    }
}
