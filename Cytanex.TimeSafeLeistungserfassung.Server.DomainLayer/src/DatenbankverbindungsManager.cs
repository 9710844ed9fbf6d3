/*
 * Collects the stored connection files from up to three folders and keeps at most one entry per
 * database. The list is built on the first access to Datenbankverbindungen and cached afterwards.
 * Each folder is searched non-recursively for files named with the prefix and extension from
 * Datenbankverbindung. Two connections count as the same database when server and database name
 * match, ignoring case.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.EAP.Common.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class DatenbankverbindungsManager
    {

        #region Attribut(e)

        private readonly string mAnwendungsVerzeichnis;
        private readonly bool mBerücksichtigePersönlicheVerbindungen;
        private List<Datenbankverbindung> mDatenbankverbindungen;
        /// <summary>
        /// Yields the pattern prefix*extension, so any text between them, such as a customer name,
        /// matches.
        /// </summary>
        private readonly string mSearchPattern = string.Format(@"{0}*{1}", Datenbankverbindung.KonfigurationsdateinamePräfix, Datenbankverbindung.Konfigurationsdateiendung); 

        #endregion

        public DatenbankverbindungsManager(bool pBerücksichtigePersönlicheVerbindungen, string pAnwendungsVerzeichnis = "")
        {
            mDatenbankverbindungen = null;
            mBerücksichtigePersönlicheVerbindungen = pBerücksichtigePersönlicheVerbindungen;
            mAnwendungsVerzeichnis = pAnwendungsVerzeichnis;
        }


        #region Managed Property(s)

        public List<Datenbankverbindung> Datenbankverbindungen
        {
            get {
                // Loaded once; later calls return the cached list, so files added afterwards are
                // not seen.
                if (mDatenbankverbindungen is null) { ErmittleDatenbankverbindungen(); }
                return mDatenbankverbindungen;
            }
        }
        #endregion


        public Datenbankverbindung LiefereDatenbankverbindung(string pConnectionString, bool pIstAllgemeineVerbindung)
        {
            // Returns the first match that has the same scope and points to the same server and
            // database; credentials and other options are ignored.
            return Datenbankverbindungen.FirstOrDefault(lDbVerbindung => 
                lDbVerbindung.IstAllgemeineVerbindung == pIstAllgemeineVerbindung 
                && IstIdentischeDatenbank(lDbVerbindung.ConnectionString, pConnectionString));
        }


        public bool ExistiertVerbindungsdatei(string pConnectionString, bool pIstAllgemeineVerbindung)
        {
            return !(LiefereDatenbankverbindung(pConnectionString, pIstAllgemeineVerbindung) is null);
        }


        private bool IstVerbindungZuIdentischerDatenbankInListe(Datenbankverbindung pDatenbankverbindung)
        {
            // ErmittleDatenbankverbindungen assigns the list before it reads any folder, so the
            // getter here returns the partly filled list instead of loading again.
            if (Datenbankverbindungen is null) { return false; }
            return Datenbankverbindungen.Any(lDatenbankverbindungBestehend => IstIdentischeDatenbank(lDatenbankverbindungBestehend, pDatenbankverbindung));
        }


        private static bool IstIdentischeDatenbank(Datenbankverbindung pDatenbankverbindung1, Datenbankverbindung pDatenbankverbindung2)
        {
            return IstIdentischeDatenbank(pDatenbankverbindung1.ConnectionString, pDatenbankverbindung2.ConnectionString);
        }


        private static bool IstIdentischeDatenbank(string pConnectionString1, string pConnectionString2)
        {
            DatenbankverbindungParameter lDbVerbindung1Param = new DatenbankverbindungParameter(pConnectionString1);
            DatenbankverbindungParameter lDbVerbindung2Param = new DatenbankverbindungParameter(pConnectionString2);
            return IstIdentischeDatenbank(lDbVerbindung1Param, lDbVerbindung2Param);
        }
        /// <summary>
        /// Databank liegt auf gleichem Server mit gleicher Instanzbezeichnung
        /// </summary>
        private static bool IstIdentischeDatenbank(DatenbankverbindungParameter pDbVerbindung1Param, DatenbankverbindungParameter pDbVerbindung2Param)
        {
            // Both names are compared with the invariant culture, ignoring case, e.g.
            // "srv\TIMESAFE" and "SRV\timesafe" count as the same server.
            if (!pDbVerbindung1Param.ServerName.Equals(pDbVerbindung2Param.ServerName, StringComparison.InvariantCultureIgnoreCase)) { return false; }
            if (!pDbVerbindung1Param.DatenbankName.Equals(pDbVerbindung2Param.DatenbankName, StringComparison.InvariantCultureIgnoreCase)) { return false; }
            return true;
        }

        private void FügeDatenbankverbindungenHinzu(DirectoryInfo pRootVerzeichnis)
        {
            if (!pRootVerzeichnis.Exists) { return; }
            foreach (FileInfo lDatei in pRootVerzeichnis.GetFiles(mSearchPattern, SearchOption.TopDirectoryOnly))
            {
                Datenbankverbindung lDatenbankverbindung = Datenbankverbindung.Lesen(lDatei.FullName);
                // The first file found for a database wins; later files for the same server and
                // database are skipped.
                if (IstVerbindungZuIdentischerDatenbankInListe(lDatenbankverbindung)) { continue; }
                // IDs are numbered from 1 in load order, skipped duplicates leave no gaps.
                lDatenbankverbindung.ID = mDatenbankverbindungen.Count + 1;
                mDatenbankverbindungen.Add(lDatenbankverbindung);
            }
        }


        private string ErmittleAnwendungVerzeichnis()
        {
            if (string.IsNullOrWhiteSpace(mAnwendungsVerzeichnis))
            {
                // An empty or blank directory argument falls back to the assembly's application
                // directory.
                return AssemblyHilfsKlasse.AnwendungsVerzeichnis; 
            }
            return mAnwendungsVerzeichnis;
        }

        private void ErmittleDatenbankverbindungen()
        {
            // Set first so duplicate checks during loading see the entries found so far.
            mDatenbankverbindungen = new List<Datenbankverbindung>();
            // Dateien ab Programm Verzeichnis lesen
            DirectoryInfo lRootVerzeichnis;
            lRootVerzeichnis = new DirectoryInfo(ErmittleAnwendungVerzeichnis());
            // Folder order decides which duplicate is kept: application directory first, then the
            // machine-wide folder.
            FügeDatenbankverbindungenHinzu(lRootVerzeichnis);
            // Dateien aus dem allgemeinen Verzeichnis lesen
            lRootVerzeichnis = new DirectoryInfo(Datenbankverbindung.SpeicherpfadAllgemeineVerbindung);
            FügeDatenbankverbindungenHinzu(lRootVerzeichnis);
            // Personal connections are read last and only when the constructor asked for them.
            if (!mBerücksichtigePersönlicheVerbindungen) { return; }
            // Dateien aus dem persönlichen Verzeichnis lesen
            lRootVerzeichnis = new DirectoryInfo(Datenbankverbindung.SpeicherpfadPersönlicheVerbindung);
            FügeDatenbankverbindungenHinzu(lRootVerzeichnis);
        }
    }
}
