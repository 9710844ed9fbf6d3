using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System.Reflection;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class B0000_TimeSafeReporter : IBericht
    {
        public Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.timesafe_reporter_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.timesafe_reporter_32; }
        }

        public bool ExcelExportIstMöglich { get { return false; } }
        public void ExportiereInExcel() { throw new NotImplementedException(); }
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien) { throw new NotImplementedException(); }
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien) { throw new NotImplementedException(); }

        private BerichtDecorator mDecorator = null;

        #region Methoden aus dem Interface IBericht

        /// <summary>
        /// Erzeugt den konkreten <see cref="BerichtDecorator"/> für diesen Bericht.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }
        /// <summary>
        /// Prüft, ob bereits ein <see cref="BerichtDecorator"/> erzeugt wurde.
        /// </summary>
        /// <exception cref="Exception">Wird ausgelöst, wenn noch kein <see cref="BerichtDecorator"/> erzeugt wurde.</exception>
        public void Initialisiere()
        {
            if( mDecorator == null )
            {
                throw new Exception( "Es wurde kein Berichtsdecorator erzeugt!" );
            }
        }

        public void ReInitialisiere()
        {
        }

        /// <summary>
        /// Liefert den <see cref="BerichtDecorator"/>, der diesen Bericht repräsentiert.
        /// </summary>
        public IBerichtDecorator Decorator { get { return mDecorator; } }

        #endregion

        #region IBericht Members

        /// <summary>
        /// Startet den externen Reporter ohne Filterkriterien.
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster des Aufrufers</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, Filterkriterien.LeereListe);
        }

        /// <summary>
        /// Startet den externen Reporter mit den Anmeldedaten des angemeldeten Benutzers, falls er vorhanden ist.
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster des Aufrufers</param>
        /// <param name="pFilterkriterien">Filterkriterien des Aufrufers</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            var filePath = LiefereReporterVerzeichnis();
            if (string.IsNullOrWhiteSpace(filePath))
            {
                return;
            }

            string args = mDecorator.Kontext.AngemeldeterBenutzer.LoginName + "#" + mDecorator.Kontext.AngemeldeterBenutzer.MitarbeiterDaten.StrPwd + "#";
            HilfsFunktionen.StarteProgrammZuDatei(filePath, args);
        }


        private bool IstReporterVorhanden
        {
            get { return !string.IsNullOrWhiteSpace(LiefereReporterVerzeichnis()); }
        }

        private string LiefereReporterVerzeichnis()
        {
            try
            {
                var assemblytPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                var fullPath = Path.Combine(assemblytPath, "TimeSafe", "TimeSafeReporter.exe");

                if (File.Exists(fullPath))
                {
                    return fullPath;
                }

                assemblytPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
                fullPath = Path.Combine(assemblytPath, "TimeSafe", "TimeSafeReporter.exe");

                if (File.Exists(fullPath))
                {
                    return fullPath;
                }

                assemblytPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                fullPath = Path.Combine(assemblytPath, "TimeSafeReporter.exe");

                if (File.Exists(fullPath))
                {
                    return fullPath;
                }

                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        #endregion

        #region IBericht Member

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {

        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {

        }

        public void SetzeDatenquelle<T>(T pElement)
        {

        }

        public System.Collections.IList DatenQuelle
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public void Run()
        {
            throw new NotImplementedException();
        }

        public void Run(bool syncDocument)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Der Bericht ist nur verfügbar, wenn der externe Reporter gefunden wird.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return IstReporterVorhanden;
            }
        }

        public bool HatBenutzerGenügendRechte { get { return true; } }

        /// <summary>
        /// Bestimmt ob der vorliegende Bericht den aufgerufenen ObjektTyp unterstützt
        /// </summary>
        /// <param name="pObjektTyp">Ein Objekttyp der in der Anwendung upgeloadet werden kann z.B. Arbeitszeit, Leistung, ...</param>
        /// <returns>Gibt true zurück falls der Bericht ausführbar ist oder false falls er, der übergebene Objekttyp nicht unterstützt wird</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        /// <summary>
        /// Flag um von aussen zu signalisieren, dass zu diesem Bericht eine Vorschau verfügbar ist.
        /// </summary>
        public bool IstVorschauVerfügbar { get { return false; } }

        /// <summary>
        /// Flag um zu unterscheiden ob der Bericht einen Import & Export Button hat
        /// </summary>
        public bool LayoutImportExportMöglich { get { return false; } }

        /// <summary>
        /// Flag um zu unterscheiden, ob es sich bei dem Bericht um einen Hauptbericht,
        /// Folgebericht oder Übergeordneten Bericht handelt.
        /// </summary>
        public bool IstHauptbericht { get { return true; } }

        /// <summary>
        /// Interface-Eigenschaft IBericht.DatenquelleTyp (konkreteste Datenquelle)
        /// </summary>
        public Type DatenquelleTyp { get { return typeof(object); } }

        /// <summary>
        /// Interface-Eigenschaft IBericht.DatenquelleTypBasis
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                return DatenquelleTyp;
            }
        }

        /// <summary>
        /// Typ des Berichtes
        /// </summary>
        public BerichtTyp Typ
        {
            get
            {
                return new BerichtTyp(BerichtTyp.Konstanten.Standard);
            }
        }

        /// <summary>
        /// Flag um zu unterscheiden, ob es sich bei dem Bericht um einen individuellen Bericht handelt.
        /// </summary>
        public bool IstIndividuell { get { return false; } }

        #endregion
    }
}
